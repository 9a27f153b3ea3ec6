/*
 * Holds a raw pointer to a std.SharedEdxProject, set by the constructor, returned as is by
 * op_PointerDereference and given up through __release on every disposal path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class NativeProjectHandle : IDisposable
        {
            unsafe std.SharedEdxProject* m_p;
            public unsafe NativeProjectHandle(std.SharedEdxProject* p)
            {
                m_p = p;
            }
            void
             __dtor()
            {
                this.__release();
            }
            /// <summary>
            /// Hands out the stored pointer with no null check and without giving up ownership.
            /// </summary>
            public static unsafe std.SharedEdxProject* op_PointerDereference(NativeProjectHandle sp)
            {
                return sp.m_p;
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Both branches call __release, so the pointer is given up on either disposal
                // path.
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
