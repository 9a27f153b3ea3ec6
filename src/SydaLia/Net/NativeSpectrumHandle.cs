/*
 * Holds a raw pointer to a std.SharedLineSpectrumView, set by the constructor, returned as is by
 * op_PointerDereference and given up through __release on every disposal path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class NativeSpectrumHandle : IDisposable
        {
            unsafe std.SharedLineSpectrumView* m_p;
            void
             __dtor()
            {
                this.__release();
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    // Both branches call __release, so the pointer is given up on either disposal
                    // path.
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
            public unsafe NativeSpectrumHandle(std.SharedLineSpectrumView* p)
            {
                m_p = p;
            }
            /// <summary>
            /// Hands out the stored pointer with no null check and without giving up ownership.
            /// </summary>
            public static unsafe std.SharedLineSpectrumView* op_PointerDereference(NativeSpectrumHandle sp)
            {
                return sp.m_p;
            }
        }
    }
}
