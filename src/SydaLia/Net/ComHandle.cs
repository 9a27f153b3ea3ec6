/*
 * Owns a raw pointer to a std.SharedEdxImage behind IDisposable: the constructor stores it,
 * op_PointerDereference hands it out as is, and each disposal path, including __dtor, ends in
 * __release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class ComHandle : IDisposable
        {
            unsafe std.SharedEdxImage* m_p;
            public unsafe ComHandle(std.SharedEdxImage* p)
            {
                m_p = p;
            }
            void
             __dtor()
            {
                this.__release();
            }
            /// <summary>
            /// Static accessor through which other classes reach the native image; it makes no null
            /// check and does not give up ownership.
            /// </summary>
            public static unsafe std.SharedEdxImage* op_PointerDereference(ComHandle sp)
            {
                return sp.m_p;
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Both branches call __release, so the pointer is given up whether disposal is
                // explicit or not.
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
