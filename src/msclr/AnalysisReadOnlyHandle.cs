/*
 * Wraps a ReadOnlyCollection of Analysis objects behind IDisposable, with GetItems returning the
 * stored reference unchanged. Dispose(true) calls __delete, which disposes the collection only if
 * its runtime type implements IDisposable. The reference is not cleared afterwards, so valid()
 * keeps reporting whether a non-null collection was supplied.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace msclr
{
    internal class AnalysisReadOnlyHandle : IDisposable
    {
        /// <summary>
        /// Null is allowed; it makes disposal a no-op and valid() false.
        /// </summary>
        ReadOnlyCollection<SydaLia.Net.Edx.Analysis> m_handle;
        public AnalysisReadOnlyHandle(ReadOnlyCollection<SydaLia.Net.Edx.Analysis> _ptr)
        {
            m_handle = _ptr;
        }
        public ReadOnlyCollection<SydaLia.Net.Edx.Analysis> GetItems()
        {
            return m_handle;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            ReadOnlyCollection<SydaLia.Net.Edx.Analysis> handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Holds this wrapper alive until the disposal check has finished.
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
