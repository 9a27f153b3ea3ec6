/*
 * Releases the native objects behind the library's handle classes, and adds a measurement
 * enumerator. Shared handles pass m_p to Module1.ReleaseShared, free what it returns, then free
 * the 16-byte m_p block; plain handles free m_p with a fixed size. Measurement and project handles
 * give the released object to a destroy routine first. Every routine sets m_p to null at the end,
 * so a second call finds null and does nothing.
 */
using System;

namespace SydaLia.Net
{
    internal partial class MeasurementEnumerator
    {
        // Measurement offers no constructor that takes a native measurement, so none can be wrapped here.
        public virtual RoughnessReconstruction.Measurement Current
        {
            // Current always throws, so MoveNext can advance this enumerator but no element can be
            // read through it.
            get { throw new NotSupportedException("a native measurement cannot be wrapped in a Measurement"); }
        }

        /// <summary>
        /// Same walk as the element enumerator: the first call copies the begin pointer into a new
        /// 8-byte iterator, later calls step by one SharedMeasurement, and the result is an
        /// unsigned comparison with the end pointer.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            NativeMeasurementIterator* it = UniqueNativeBuffer.op_PointerDereference(m_pIt);
            if (it == null)
            {
                it = (NativeMeasurementIterator*)Module1.@new(8UL);
                *(long*)it = *(long*)UniqueNativeBuffer.op_PointerDereference(m_containerBegin);
                m_pIt.reset(it);
            }
            else
            {
                *(long*)it += sizeof(std.SharedMeasurement);
            }
            bool result = *(ulong*)it < *(ulong*)UniqueNativeBuffer.op_PointerDereference(m_containerEnd);
            GC.KeepAlive(this);
            return result;
        }
    }

    public partial class ComHandle
    {
        unsafe void __release()
        {
            if (m_p != null)
            {
                // ReleaseShared has to read m_p before the 16-byte block is freed, so these two
                // deletes must stay in this order.
                Module1.delete(Module1.ReleaseShared(m_p), 0UL);
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class GridSpectrumHandle
    {
        unsafe void __release()
        {
            if (m_p != null)
            {
                // The size passed is that of EdsAcquisitionView, the type the grid spectrum
                // enumerator reads through this handle.
                Module1.delete(Module1.ReleaseShared(m_p), (ulong)sizeof(EdsAcquisitionView));
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class NativeProjectHandle
    {
        unsafe void __release()
        {
            if (m_p != null)
            {
                Module1.delete(Module1.ReleaseShared(m_p), 0UL);
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class NativeSpectrumHandle
    {
        unsafe void __release()
        {
            if (m_p != null)
            {
                Module1.delete(Module1.ReleaseShared(m_p), (ulong)sizeof(EdxLineSpectrumView));
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class AsbestFiberDataHandle
    {
        unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                // No ReleaseShared here: m_p is freed directly as a 72-byte block.
                Module1.delete(m_p, 72UL);
            }
            m_p = null;
        }
    }

    public partial class AsbestFilterInfoHandle
    {
        unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                Module1.delete(m_p, 56UL);
            }
            m_p = null;
        }
    }

    public partial class MeasurementHandle
    {
        unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                global::SydaLia.RoughnessReconstruction.Measurement* measurement = (global::SydaLia.RoughnessReconstruction.Measurement*)Module1.ReleaseShared(m_p);
                // The destroy routine receives the address of the local pointer, not the pointer
                // itself; the same holds for the project handle below.
                Module1.DestroyMeasurementBlock((std.MeasurementHolder*)&measurement);
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class ProjectHandle
    {
        unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                global::SydaLia.RoughnessReconstruction.Project* project = (global::SydaLia.RoughnessReconstruction.Project*)Module1.ReleaseShared(m_p);
                Module1.DestroyProjectBlock((std.RoughnessProjectHolder*)&project);
                Module1.delete(m_p, 16UL);
            }
            m_p = null;
        }
    }

    public partial class SpectrometerCalibrationHandle
    {
        unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                Module1.delete(m_p, (ulong)sizeof(global::SydaLia.App.SpectrometerCalibration));
            }
            m_p = null;
        }
    }
}
