/*
 * Wraps a caller-supplied list of Analysis objects behind IDisposable. GetItems and
 * op_MemberSelection both return the same stored reference. Dispose(true) runs __delete, which
 * disposes the list only when its runtime type also implements IDisposable. Disposal does not
 * clear the stored reference, so after Dispose, valid() still returns true and GetItems still
 * returns the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr
{
    internal class AnalysisListHandle : IDisposable
    {
        /// <summary>
        /// May be null; then disposal does nothing and valid() returns false.
        /// </summary>
        IList<SydaLia.Net.Edx.Analysis> m_handle;
        public AnalysisListHandle(IList<SydaLia.Net.Edx.Analysis> _ptr)
        {
            m_handle = _ptr;
        }
        public IList<SydaLia.Net.Edx.Analysis> GetItems()
        {
            return m_handle;
        }
        public IList<SydaLia.Net.Edx.Analysis> op_MemberSelection()
        {
            return m_handle;
        }
        void
         __delete()
        {
            IDisposable disposable = null;
            IList<SydaLia.Net.Edx.Analysis> handle = m_handle;
            if (handle != null)
            {
                (disposable) = (handle as IDisposable);
                if (disposable != null)
                {
                    (disposable).Dispose();
                }
            }
            // Keeps this wrapper reachable until the list's Dispose has returned.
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
            // Passing true makes __delete run; Dispose(false) would skip it and leave the list
            // untouched.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
