/*
 * Wraps a ReadOnlyCollection of EdxImage objects behind IDisposable. GetReadOnlyImages returns the
 * stored reference as given. Disposal goes Dispose → Dispose(true) → __delete, which disposes the
 * collection only if its runtime type implements IDisposable. The reference stays set afterwards,
 * so valid() does not change on disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace msclr
{
    internal class EdxImageReadOnlyHandle : IDisposable
    {
        /// <summary>
        /// Null is accepted; disposal then skips the cast entirely.
        /// </summary>
        ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> m_handle;
        public EdxImageReadOnlyHandle(ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> _ptr)
        {
            m_handle = _ptr;
        }
        public ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> GetReadOnlyImages()
        {
            return m_handle;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Keeps the wrapper reachable until the disposal attempt ends.
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        bool
         valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __delete();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
