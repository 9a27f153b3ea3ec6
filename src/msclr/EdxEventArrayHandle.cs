/*
 * Holds an array of EdxEvent objects, which can be read with GetItems or taken out with release.
 * Neither disposal nor release disposes the events: both only set the stored reference to null.
 * After either call, valid() returns false and GetItems returns null.
 */
using System;
using System.Runtime.InteropServices;

namespace msclr
{
    internal class EdxEventArrayHandle : IDisposable
    {
        SydaLia.Net.Edx.EdxEvent[] m_handle;
        public EdxEventArrayHandle(SydaLia.Net.Edx.EdxEvent[] _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Net.Edx.EdxEvent[] GetItems()
        {
            return m_handle;
        }
        /// <summary>
        /// Transfers the array to the caller and clears the field. A second call returns null.
        /// </summary>
        public SydaLia.Net.Edx.EdxEvent[] release()
        {
            SydaLia.Net.Edx.EdxEvent[] released = this.m_handle;
            (m_handle) = null;
            return released;
        }
        /// <summary>
        /// Only drops the reference, because arrays do not implement IDisposable; the events
        /// themselves are left as they are.
        /// </summary>
        void
         __delete()
        {
            if (m_handle != null)
            {
                (m_handle) = null;
            }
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
        /// <summary>
        /// Unlike the other handles, this adds no GC.KeepAlive, since nothing is disposed that
        /// could need this instance kept reachable.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
