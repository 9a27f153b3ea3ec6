/*
 * Enumerates Int32 indices over an EdsAcquisitionView reached through a raw pointer that the
 * enumerator stores but never frees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SydaLia
{
    namespace Net
    {
        namespace Edx
        {
            namespace GridSpectrumEnumeration
            {
                partial class EnumeratorIdx : IEnumerator<Int32>
                {
                    unsafe EdsAcquisitionView* m_edxAcquisitionView;
                    Int32 m_idx;
                    public unsafe EnumeratorIdx(EdsAcquisitionView* edxAcquisitionView)
                    {
                        m_edxAcquisitionView = edxAcquisitionView;
                        // -1 puts the cursor before the first index, so MoveNext must advance it
                        // before Current is valid; Reset restores the same state.
                        m_idx = (-1);
                    }
                    void __dtor() { }
                    Object IEnumerator.Current
                    {
                        get
                        {
                            return Current;
                        }
                    }
                    public virtual void Reset()
                    {
                        m_idx = (-1);
                    }
                    /// <summary>
                    /// Nothing is released here: the view pointer is not freed by this class, so
                    /// the view must outlive the enumerator.
                    /// </summary>
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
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
    }
}
