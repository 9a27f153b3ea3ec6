using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public partial class ComHandle : IDisposable
        {
            unsafe std.Block16Item08* m_p;
            public unsafe ComHandle(std.Block16Item08* p)
            {
                m_p = p;
            }
            void
             __dtor()
            {
                this.__release();
            }
            public static unsafe std.Block16Item08* op_PointerDereference(ComHandle sp)
            {
                return sp.m_p;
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
