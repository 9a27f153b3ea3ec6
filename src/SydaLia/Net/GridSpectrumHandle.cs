using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class GridSpectrumHandle : IDisposable
        {
            unsafe std.Block16Item21* m_p;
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
            public unsafe GridSpectrumHandle(std.Block16Item21* p)
            {
                m_p = p;
            }
            public static unsafe std.Block16Item21* op_PointerDereference(GridSpectrumHandle sp)
            {
                return sp.m_p;
            }
        }
    }
}
