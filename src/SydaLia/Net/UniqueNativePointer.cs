/*
 * Owns at most one NativeIterator pointer and frees it when replaced or disposed. reset builds a
 * temporary holder for the new pointer, swaps it in and disposes the temporary, which by then
 * holds and frees the old pointer; swap only exchanges pointers without freeing anything.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        public class UniqueNativePointer : IDisposable
        {
            unsafe std.NativeIterator* m_p;
            public unsafe UniqueNativePointer(std.NativeIterator* p)
            {
                m_p = p;
            }
            public unsafe UniqueNativePointer()
            {
                m_p = null;
            }
            void
             __dtor()
            {
                this.__release();
            }
            /// <summary>
            /// Example: this holds A and reset(B) runs; sp starts with B, after swap this holds B
            /// and sp holds A, and sp.Dispose frees A. If swap threw, guard stays false and the
            /// finally disposes pending, which still holds B, so B is not leaked.
            /// </summary>
            public unsafe void reset(std.NativeIterator* p)
            {
                UniqueNativePointer sp = new UniqueNativePointer(p);
                bool guard = false;
                UniqueNativePointer pending = default(UniqueNativePointer);
                try
                {
                    pending = sp;
                    this.swap(sp);
                    guard = true;
                }
                finally
                {
                    if (guard==false)
                    {
                        (pending).Dispose();
                    }
                }
                sp.Dispose();
                GC.KeepAlive(this);
            }
            public void reset()
            {
                // Same sequence with an empty holder: the old pointer is freed and this is left
                // null.
                UniqueNativePointer sp = new UniqueNativePointer();
                bool guard = false;
                UniqueNativePointer pending = default(UniqueNativePointer);
                try
                {
                    pending = sp;
                    this.swap(sp);
                    guard = true;
                }
                finally
                {
                    if (guard==false)
                    {
                        (pending).Dispose();
                    }
                }
                sp.Dispose();
                GC.KeepAlive(this);
            }
            public unsafe std.NativeIterator* GetNative()
            {
                // Returns the pointer without giving up ownership, so callers must not delete it
                // or use it after reset or Dispose.
                return m_p;
            }
            public static unsafe std.NativeIterator* op_PointerDereference(UniqueNativePointer sp)
            {
                return sp.m_p;
            }
            public unsafe void swap(UniqueNativePointer sp)
            {
                std.NativeIterator* previous = this.m_p;
                (m_p) = sp.m_p;
                (sp.m_p) = previous;
            }
            unsafe void
             __release()
            {
                // delete is given the pointer and 8 as its size; nulling afterwards makes a
                // repeated release do nothing.
                if (m_p != null)
                {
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
