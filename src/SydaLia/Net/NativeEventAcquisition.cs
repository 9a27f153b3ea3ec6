/*
 * Sole owner of a native EdsEventAcquisition: __release destroys the acquisition, frees its memory
 * and nulls the pointer, and both disposal paths and __dtor call it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public class NativeEventAcquisition : IDisposable
        {
            unsafe SydaLia.App.EdsEventAcquisition* m_p;
            public unsafe NativeEventAcquisition(SydaLia.App.EdsEventAcquisition* p)
            {
                m_p = p;
            }
            void
             __dtor()
            {
                this.__release();
            }
            /// <summary>
            /// Returns the raw pointer without giving up ownership; callers must not delete it.
            /// </summary>
            public static unsafe SydaLia.App.EdsEventAcquisition* op_MemberSelection(NativeEventAcquisition sp)
            {
                return sp.m_p;
            }
            unsafe void
             __release()
            {
                // Nulling m_p after release makes a second call, such as a repeated Dispose, do
                // nothing.
                if (m_p != null)
                {
                    // Destruction must come before delete, which frees the memory the object lives
                    // in.
                    Module1.DestroyEventAcquisition(m_p);
                    Module1.delete(m_p, 8UL);
                }
                (m_p) = null;
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    __release();
                }
                else
                {
                    __release();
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
}
