using System;
using System.Collections.Generic;

namespace SydaLia.Net
{
    public partial class Histogram
    {
        /// <summary>
        /// Creates a histogram of binCount empty bins, the first for minBinValue and the last for maxBinValue.
        /// </summary>
        public unsafe Histogram(int binCount, double minBinValue, double maxBinValue)
        {
            // Bins are indexed 0 to binCount - 1, with minBinValue mapped to the first bin and
            // maxBinValue to the last.
            m_pImpl = new HistogramHandle(Module1.CreateHistogram(binCount, minBinValue, maxBinValue));
        }

        /// <summary>
        /// Enumerates the bin counts, first bin first.
        /// </summary>
        public unsafe IEnumerator<int> GetEnumerator()
        {
            // KeepAlive keeps m_pImpl's native histogram from release while the enumerator is
            // being built.
            var ret = new HistogramEnumerator(HistogramHandle.op_MemberSelection(m_pImpl));
            GC.KeepAlive(this);
            return ret;
        }
    }
}
