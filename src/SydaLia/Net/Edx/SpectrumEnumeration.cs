/*
 * Exposes native spectrum channels, element arrays and roughness measurements as .NET
 * enumerations. The spectrum views give an index-based enumerator the native acquisition view they
 * point to, and that enumerator reads counts through Module1 one channel at a time. The element
 * enumerator walks a native begin/end pointer range, and measurement lines are copied into a
 * managed list. Each method reads its native pointer and then calls GC.KeepAlive on the wrapper,
 * so the wrapper cannot be finalized while the pointer is still being read.
 */
using System;
using System.Collections.Generic;

namespace SydaLia.Net.Edx
{
    public partial class GridSpectrumView
    {
        /// <summary>
        /// Enumerates the counts of the spectrum channels.
        /// </summary>
        public unsafe IEnumerator<int> GetEnumerator()
        {
            IEnumerator<int> result = new GridSpectrumEnumeration.EnumeratorIdx(*(EdsAcquisitionView**)GridSpectrumHandle.op_PointerDereference(m_pGridSpectrumView));
            GC.KeepAlive(this);
            return result;
        }
    }

    public partial class LineSpectrumView
    {
        /// <summary>
        /// Enumerates the counts of the spectrum channels.
        /// </summary>
        public unsafe IEnumerator<int> GetEnumerator()
        {
            // Passes the address of the View member inside the native line spectrum view, not the
            // address of the outer object.
            IEnumerator<int> result = new LineSpectrumEnumeration.EnumeratorIdx(&(*(EdxLineSpectrumView**)NativeSpectrumHandle.op_PointerDereference(m_pLineSpectrumView))->View);
            GC.KeepAlive(this);
            return result;
        }
    }

    namespace LineSpectrumEnumeration
    {
        partial class EnumeratorIdx
        {
            public virtual unsafe int Current { get { return Module1.GetCounts(m_edxAcquisitionView, m_idx); } }
            /// <summary>
            /// MoveNext advances m_idx before comparing it with the channel count, which is read
            /// again on each call; Current has no range check, so read it only after MoveNext
            /// returned true.
            /// </summary>
            public virtual unsafe bool MoveNext() { return ++m_idx < Module1.GetChannelCount(m_edxAcquisitionView); }
        }
    }

    namespace GridSpectrumEnumeration
    {
        partial class EnumeratorIdx
        {
            public virtual unsafe int Current { get { return Module1.GetCounts(m_edxAcquisitionView, m_idx); } }
            /// <summary>
            /// Same advance-then-test rule as the line spectrum enumerator, over the grid
            /// acquisition view.
            /// </summary>
            public virtual unsafe bool MoveNext() { return ++m_idx < Module1.GetChannelCount(m_edxAcquisitionView); }
        }
    }

    namespace am
    {
        partial class EnumeratorIdx
        {
            public virtual unsafe int Current { get { return Module1.GetCounts(m_edxAcquisitionView, m_idx); } }
            public virtual unsafe bool MoveNext() { return ++m_idx < Module1.GetChannelCount(m_edxAcquisitionView); }
        }
    }
}

namespace SydaLia.Net
{
    partial class ElementEnumerator
    {
        /// <summary>
        /// The first call allocates an 8-byte iterator owned by m_pIt that holds the begin pointer;
        /// later calls advance it by one Element. The iterator is compared with the end pointer as
        /// unsigned values, so an empty container (begin equal to end) yields false on the first
        /// call.
        /// </summary>
        public virtual unsafe bool MoveNext()
        {
            std.NativeIterator* it = UniqueNativePointer.op_PointerDereference(m_pIt);
            if (it == null)
            {
                it = (std.NativeIterator*)Module1.@new(8UL);
                *(long*)it = *(long*)UniqueNativePointer.op_PointerDereference(m_containerBegin);
                m_pIt.reset(it);
            }
            else
            {
                *(long*)it += sizeof(global::SydaLia.Spectroscopy.Element);
            }
            bool result = *(ulong*)it < *(ulong*)UniqueNativePointer.op_PointerDereference(m_containerEnd);
            GC.KeepAlive(this);
            return result;
        }
    }
}

namespace SydaLia.Net.RoughnessReconstruction
{
    public partial class MeasurementLines
    {
        /// <summary>
        /// Enumerates the lines of the measurement.
        /// </summary>
        public unsafe IEnumerator<LineD> GetEnumerator()
        {
            global::SydaLia.RoughnessReconstruction.Measurement* measurement = *(global::SydaLia.RoughnessReconstruction.Measurement**)MeasurementHandle.op_PointerDereference(m_pMeasurement);
            List<LineD> lines = new List<LineD>();
            // Lines are copied out of the half-open native range LinesFirst..LinesLast, so the
            // returned enumerator holds no pointer into native memory.
            for (LineD* line = measurement->LinesFirst; line < measurement->LinesLast; line++)
            {
                lines.Add(*line);
            }
            GC.KeepAlive(this);
            return lines.GetEnumerator();
        }
    }

    public partial class ProjectMeasurements
    {
        /// <summary>
        /// Enumerates the measurements of the project.
        /// </summary>
        public IEnumerator<Measurement> GetEnumerator()
        {
            IEnumerator<Measurement> result = m_pMeasurements.GetEnumerator();
            GC.KeepAlive(this);
            return result;
        }
    }
}
