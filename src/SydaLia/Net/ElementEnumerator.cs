/*
 * Walks a native element container through three owned native pointers, the container's begin and
 * end and the current position, turning each position into a managed Edx.Element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        partial class ElementEnumerator : IEnumerator<Edx.Element>
        {
            readonly UniqueNativePointer m_containerBegin;
            readonly UniqueNativePointer m_containerEnd;
            readonly UniqueNativePointer m_pIt;
            void __dtor()
            {
            }
            public virtual unsafe Edx.Element Current
            {
                // The iterator memory holds a pointer to a native Element; Current follows it,
                // reads Z and builds a new Edx.Element on every access, so two reads return
                // distinct objects.
                get { return new Edx.Element((*(global::SydaLia.Spectroscopy.Element**)UniqueNativePointer.op_PointerDereference(m_pIt))->Z); }
            }
            Object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }
            public virtual void Reset()
            {
                // reset() frees the iterator m_pIt owned and leaves it null, so Current must not
                // be read until a position is set again.
                m_pIt.reset();
                GC.KeepAlive(this);
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        // The position is freed first, then end, then begin, each in a finally so
                        // later ones still run if an earlier one throws.
                        m_pIt.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_containerEnd.Dispose();
                        }
                        finally
                        {
                            m_containerBegin.Dispose();
                        }
                    }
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
