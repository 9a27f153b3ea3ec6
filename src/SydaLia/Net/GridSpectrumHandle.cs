/*
 * Holds a raw pointer to a std.SharedGridSpectrumView, set by the constructor, returned as is by
 * op_PointerDereference and given up through __release on every disposal path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class GridSpectrumHandle : IDisposable
        {
            unsafe std.SharedGridSpectrumView* m_p;
            void
             __dtor()
            {
                this.__release();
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
            public unsafe GridSpectrumHandle(std.SharedGridSpectrumView* p)
            {
                m_p = p;
            }
            /// <summary>
            /// GridSpectrumView reads through this pointer in its Offset and Dispersion accessors;
            /// no null check is made here.
            /// </summary>
            public static unsafe std.SharedGridSpectrumView* op_PointerDereference(GridSpectrumHandle sp)
            {
                return sp.m_p;
            }
        }
    }
}
