/*
 * Walks the bins of a native histogram using a begin iterator at bin 0, an end iterator at the bin
 * count and a current iterator created lazily.
 */
using System;

namespace SydaLia.Net
{
    internal partial class HistogramEnumerator
    {
        // ctor: iterates the bins of histogram, starting before the first
        internal unsafe HistogramEnumerator(SydaLia.Processing.Histogram* histogram)
        {
            m_containerBegin = new UniqueNativeReference(Module1.HistogramIterator(histogram, 0));
            m_containerEnd = new UniqueNativeReference(Module1.HistogramIterator(histogram, Module1.HistogramBinCount(histogram)));
            m_pIt = new UniqueNativeReference();
        }

        public virtual unsafe int Current
        {
            get
            {
                // Reads the count of the current bin; valid only after MoveNext returned true.
                var ret = *UniqueNativeReference.op_PointerDereference(m_pIt)->Bin;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public virtual unsafe bool MoveNext()
        {
            NativeHistogramIterator* it = m_pIt.GetPointer();
            int* end = m_containerEnd.GetPointer()->Bin;
            // The first call starts at bin 0; later calls step only while not at the end, so
            // MoveNext keeps returning false after the last bin, and an empty histogram gives
            // false at once.
            if (it == null)
            {
                it = (NativeHistogramIterator*)Module1.@new(8ul);
                *it = *m_containerBegin.GetPointer();
                m_pIt.reset(it);
            }
            else if (it->Bin != end)
            {
                it->Bin++;
            }
            var ret = it->Bin != end;
            GC.KeepAlive(this);
            return ret;
        }
    }
}
