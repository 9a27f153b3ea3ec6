/*
 * Exposes a native grid spectrum view as a SpectrumView of Int32 with two numeric properties,
 * Offset and Dispersion, forwarded to Module1 functions. Each accessor dereferences the
 * GridSpectrumHandle, reads the first 64-bit value of the shared view and passes it as the native
 * argument. Disposal frees the view handle and then the grid spectrum.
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
        namespace Edx
        {
            public partial class GridSpectrumView : SpectrumView<Int32>, IDisposable
            {
                readonly NativeGridSpectrum m_pGridSpectrum;
                readonly GridSpectrumHandle m_pGridSpectrumView;

                public virtual unsafe double Offset
                {
                    get
                    {
                        // The handle's pointer is reinterpreted as a pointer to long and the long
                        // it points at is what Module1 receives; GC.KeepAlive keeps this object
                        // and its handle reachable until the native call returns.
                        double returnval = Module1.GridSpectrumViewGetOffset(*(long*)GridSpectrumHandle.op_PointerDereference(m_pGridSpectrumView));
                        GC.KeepAlive(this);
                        return returnval;
                    }
                    set
                    {
                        // The value goes to the same native argument with no range check here, so
                        // the native side sees exactly what the caller passes.
                        Module1.GridSpectrumViewSetOffset(*(long*)GridSpectrumHandle.op_PointerDereference(m_pGridSpectrumView), value);
                        GC.KeepAlive(this);
                    }
                }

                public virtual unsafe double Dispersion
                {
                    get
                    {
                        double returnval = Module1.GridSpectrumViewGetDispersion(*(long*)GridSpectrumHandle.op_PointerDereference(m_pGridSpectrumView));
                        GC.KeepAlive(this);
                        return returnval;
                    }
                    set
                    {
                        Module1.GridSpectrumViewSetDispersion(*(long*)GridSpectrumHandle.op_PointerDereference(m_pGridSpectrumView), value);
                        GC.KeepAlive(this);
                    }
                }

                public virtual System.Collections.IEnumerator GetEnumeratorBase()
                {
                    // Non-generic enumeration routes to the generic GetEnumerator, so foreach over
                    // IEnumerable uses the same enumerator as the generic interface.
                    return GetEnumerator();
                }
                #region IEnumerables
                IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumeratorBase(); }

                #endregion

                public void Initialize()
                {
                }

                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        try
                        {
                            // The view handle goes first; the finally disposes m_pGridSpectrum
                            // even if that throws.
                            m_pGridSpectrumView.Dispose();
                        }
                        finally
                        {
                            m_pGridSpectrum.Dispose();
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
}
