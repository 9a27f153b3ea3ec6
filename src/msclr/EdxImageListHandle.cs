/*
 * Wraps a list of EdxImage objects behind IDisposable. GetImages and op_MemberSelection return the
 * same stored reference. Dispose(true) leads to __delete, which disposes the list only when its
 * runtime type also implements IDisposable. The field is never reset, so valid() and GetImages
 * give the same results before and after disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr
{
    internal class EdxImageListHandle : IDisposable
    {
        /// <summary>
        /// Can be null, in which case disposing is a no-op.
        /// </summary>
        IList<SydaLia.Net.Edx.EdxImage> m_handle;
        public EdxImageListHandle(IList<SydaLia.Net.Edx.EdxImage> _ptr)
        {
            m_handle = _ptr;
        }
        public IList<SydaLia.Net.Edx.EdxImage> GetImages()
        {
            return m_handle;
        }
        public IList<SydaLia.Net.Edx.EdxImage> op_MemberSelection()
        {
            return m_handle;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            IList<SydaLia.Net.Edx.EdxImage> handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Prevents this instance from becoming unreachable before the list's Dispose
            // completes.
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
            // With disposing true, __delete runs; a false argument would skip it.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
