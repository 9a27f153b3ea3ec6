/*
 * Enumerators over native containers: one yields histogram bins as int, the other yields roughness
 * measurements. Each holds three owned handles: the container's begin, the container's end and the
 * current position. The non-generic Current forwards to the typed Current, and Reset delegates to
 * the position handle. Disposal releases all three handles in reverse of their declaration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SydaLia.Net
{
    internal partial class HistogramEnumerator : IEnumerator<int>
    {
        private readonly UniqueNativeReference m_containerBegin;
        private readonly UniqueNativeReference m_containerEnd;
        private readonly UniqueNativeReference m_pIt;

        /// <summary>
        /// Returns the typed Current as object, so each int is boxed when it is read through the
        /// non-generic interface.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual void Reset()
        {
            m_pIt.reset();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Nested finally blocks make sure every handle is disposed even if an earlier Dispose
        /// throws; the order is position, then end, then begin.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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
            // SuppressFinalize tells the runtime not to finalize this object once its handles have
            // been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal partial class MeasurementEnumerator : IEnumerator<RoughnessReconstruction.Measurement>
    {
        private readonly UniqueNativeBuffer m_containerBegin;
        private readonly UniqueNativeBuffer m_containerEnd;
        private readonly UniqueNativeBuffer m_pIt;

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual void Reset()
        {
            m_pIt.reset();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same release order as HistogramEnumerator (position, end, begin), with each
        /// step guarded by finally.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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
