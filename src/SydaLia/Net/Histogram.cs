/*
 * Exposes a native histogram through a single owned HistogramHandle. Bins are read and written by
 * index, and summary values (total count, minimum and maximum bin value, Max, bin count) are read
 * through Module1 calls. Each accessor calls GC.KeepAlive(this) after its native call, so the
 * wrapper and its handle stay reachable until the call returns. Disposing releases the handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SydaLia.Net
{
    public partial class Histogram : IEnumerable<int>, IDisposable
    {
        private readonly HistogramHandle m_pImpl;

        /// <summary>
        /// Module1.HistogramBinAt yields a pointer into the native bin storage. The getter reads
        /// through that pointer and the setter writes through it, so an assignment changes the
        /// native histogram in place. The index is passed to the native call unchanged.
        /// </summary>
        public unsafe int this[int index]
        {
            get
            {
                int __tmp_return_value = *Module1.HistogramBinAt(HistogramHandle.op_PointerDereference(m_pImpl), index);
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
            set
            {
                *Module1.HistogramBinAt(HistogramHandle.op_PointerDereference(m_pImpl), index) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe int TotalCount
        {
            get
            {
                // The summary getters pass the handle via op_MemberSelection, while the indexer
                // uses op_PointerDereference.
                int __tmp_return_value = Module1.HistogramTotalCount(HistogramHandle.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
        }

        public unsafe double MinBinValue
        {
            get
            {
                double __tmp_return_value = Module1.HistogramMinBinValue(HistogramHandle.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
        }

        public unsafe double MaxBinValue
        {
            get
            {
                double __tmp_return_value = Module1.HistogramMaxBinValue(HistogramHandle.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
        }

        public unsafe int Max
        {
            get
            {
                int __tmp_return_value = Module1.HistogramMax(HistogramHandle.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
        }

        public unsafe int BinCount
        {
            get
            {
                int __tmp_return_value = Module1.HistogramBinCount(HistogramHandle.op_MemberSelection(m_pImpl));
                GC.KeepAlive(this);
                return __tmp_return_value;
            }
        }

        /// <summary>
        /// Virtual, so a derived class can change what non-generic enumeration returns; the
        /// explicit IEnumerable.GetEnumerator below routes through it.
        /// </summary>
        public virtual IEnumerator GetEnumeratorBase()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumeratorBase();
        }

        public void OnBinsChanged()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pImpl.Dispose();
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
