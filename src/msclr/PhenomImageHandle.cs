/*
 * Wraps a single PhenomImage behind IDisposable, with GetImage returning the stored reference.
 * Dispose(true) calls __delete, which disposes the image only if its runtime type implements
 * IDisposable. There is no release, so an image held here stays subject to disposal. The field is
 * not cleared, so GetImage keeps returning the same image after Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace msclr
{
    internal class PhenomImageHandle : IDisposable
    {
        /// <summary>
        /// May be null; disposal then does nothing and valid() returns false.
        /// </summary>
        SydaLia.Net.PhenomImage m_handle;
        public PhenomImageHandle(SydaLia.Net.PhenomImage _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Net.PhenomImage GetImage()
        {
            return m_handle;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            SydaLia.Net.PhenomImage handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Keeps this wrapper reachable until disposal of the image finishes.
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
