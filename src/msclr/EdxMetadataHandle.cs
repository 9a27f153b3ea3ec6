/*
 * Owns one EdxMetadata object until it is either released or disposed. op_MemberSelection returns
 * it without giving up ownership. release hands it to the caller and clears the field.
 * Dispose(true) runs __delete, which disposes whatever is still held if it implements IDisposable.
 * Calling release before Dispose therefore means the metadata is not disposed by this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace msclr
{
    internal class EdxMetadataHandle : IDisposable
    {
        SydaLia.Net.Edx.EdxMetadata m_handle;
        public EdxMetadataHandle(SydaLia.Net.Edx.EdxMetadata _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Net.Edx.EdxMetadata op_MemberSelection()
        {
            return m_handle;
        }
        /// <summary>
        /// Ownership moves to the caller. For example, after release() then Dispose(), m_handle is
        /// null, __delete finds nothing, and the caller must handle the returned object.
        /// </summary>
        public SydaLia.Net.Edx.EdxMetadata release()
        {
            SydaLia.Net.Edx.EdxMetadata released = this.m_handle;
            (m_handle) = null;
            return released;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            SydaLia.Net.Edx.EdxMetadata handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Keeps this handle alive until the metadata's Dispose has returned.
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        bool
         valid()
        {
            // Returns false after release, or when null was passed to the constructor.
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
