/*
 * Wraps raw pointers to native histogram, renderer, measurement, project and iterator objects in
 * disposable classes. Each class owns one pointer and releases it through DeletePointer, either
 * from Dispose or from the finalizer. The static op_ methods and the getters hand the raw pointer
 * out without giving up ownership, so callers must not use it after the owning wrapper is
 * disposed. The two unique wrappers can also move ownership: swap exchanges pointers between two
 * wrappers, and reset combines a temporary wrapper with swap so the old pointer is released and
 * the new one kept.
 */
using System;

using std;

namespace SydaLia.Net
{
    public partial class HistogramHandle : IDisposable
    {
        /// <summary>
        /// Owned native pointer, passed in by the constructor and released by Dispose or the
        /// finalizer.
        /// </summary>
        private unsafe SydaLia.Processing.Histogram* m_p;

        public unsafe HistogramHandle(SydaLia.Processing.Histogram* p)
        {
            m_p = p;
        }

        /// <summary>
        /// Runs only if Dispose was never called, and releases the pointer on the finalizer thread.
        /// </summary>
        ~HistogramHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Returns the raw pointer without transferring ownership, so it stays valid only while
        /// this handle is undisposed.
        /// </summary>
        public static unsafe SydaLia.Processing.Histogram* op_PointerDereference(HistogramHandle sp)
        {
            return sp.m_p;
        }

        public static unsafe SydaLia.Processing.Histogram* op_MemberSelection(HistogramHandle sp)
        {
            return sp.m_p;
        }

        /// <summary>
        /// The disposing flag is ignored, so explicit disposal and finalization take the same
        /// release path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization stops the finalizer from releasing the pointer a second
            // time. KeepAlive keeps this object reachable until the release is done, so the
            // finalizer cannot run in the middle of the call.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Sole owner of a native histogram iterator pointer, which can be replaced or handed over to
    /// another wrapper.
    /// </summary>
    public class UniqueNativeReference : IDisposable
    {
        private unsafe NativeHistogramIterator* m_p;

        /// <summary>
        /// Takes ownership of p, while the parameterless constructor starts with no pointer.
        /// </summary>
        public unsafe UniqueNativeReference(NativeHistogramIterator* p)
        {
            m_p = p;
        }

        public unsafe UniqueNativeReference()
        {
            m_p = null;
        }

        ~UniqueNativeReference()
        {
            Dispose(false);
        }

        /// <summary>
        /// Takes ownership of p and releases the previously held pointer. After the swap, tmp holds
        /// the old pointer, and leaving the using block disposes tmp, which deletes it.
        /// </summary>
        public unsafe void reset(NativeHistogramIterator* p)
        {
            using (UniqueNativeReference tmp = new UniqueNativeReference(p))
            {
                tmp.swap(this);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the current pointer and leaves this wrapper holding null by swapping with an
        /// empty temporary.
        /// </summary>
        public void reset()
        {
            using (UniqueNativeReference tmp = new UniqueNativeReference())
            {
                tmp.swap(this);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the raw pointer, while ownership stays with this wrapper.
        /// </summary>
        public unsafe NativeHistogramIterator* GetPointer()
        {
            return m_p;
        }

        public static unsafe NativeHistogramIterator* op_PointerDereference(UniqueNativeReference sp)
        {
            return sp.m_p;
        }

        /// <summary>
        /// Exchanges the owned pointers of the two wrappers without freeing either, so ownership
        /// moves rather than being duplicated.
        /// </summary>
        public unsafe void swap(UniqueNativeReference sp)
        {
            NativeHistogramIterator* tmp = m_p;
            m_p = sp.m_p;
            sp.m_p = tmp;
        }

        private unsafe void DeletePointer()
        {
            Module1.delete((void*)m_p, 8UL);
            // Clearing the field means a later Dispose or finalizer run does not pass the already
            // released address to delete again.
            m_p = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ImageRendererHandle : IDisposable
    {
        /// <summary>
        /// The only constructor here leaves this null, so the handle holds no renderer until
        /// something assigns one.
        /// </summary>
        private unsafe SydaLia.Processing.ImageRenderer* m_p;

        public unsafe ImageRendererHandle()
        {
            m_p = null;
        }

        ~ImageRendererHandle()
        {
            Dispose(false);
        }

        public static unsafe SydaLia.Processing.ImageRenderer* op_MemberSelection(ImageRendererHandle sp)
        {
            return sp.m_p;
        }

        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class MeasurementHandle : IDisposable
    {
        /// <summary>
        /// Owned measurement pointer, released when this handle is disposed or finalized.
        /// </summary>
        private unsafe SharedMeasurement* m_p;

        public unsafe MeasurementHandle(SharedMeasurement* p)
        {
            m_p = p;
        }

        ~MeasurementHandle()
        {
            Dispose(false);
        }

        public static unsafe SharedMeasurement* op_PointerDereference(MeasurementHandle sp)
        {
            return sp.m_p;
        }

        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class ProjectHandle : IDisposable
    {
        /// <summary>
        /// Owned project pointer, released when this handle is disposed or finalized.
        /// </summary>
        private unsafe SharedRoughnessProject* m_p;

        public unsafe ProjectHandle(SharedRoughnessProject* p)
        {
            m_p = p;
        }

        ~ProjectHandle()
        {
            Dispose(false);
        }

        public static unsafe SharedRoughnessProject* op_PointerDereference(ProjectHandle sp)
        {
            return sp.m_p;
        }

        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Uses the same single-owner, swap and reset pattern as UniqueNativeReference, here for a
    /// measurement iterator pointer.
    /// </summary>
    public class UniqueNativeBuffer : IDisposable
    {
        private unsafe NativeMeasurementIterator* m_p;

        public unsafe UniqueNativeBuffer(NativeMeasurementIterator* p)
        {
            m_p = p;
        }

        public unsafe UniqueNativeBuffer()
        {
            m_p = null;
        }

        ~UniqueNativeBuffer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Adopts p and, when the temporary is disposed, deletes the pointer held before.
        /// </summary>
        public unsafe void reset(NativeMeasurementIterator* p)
        {
            using (UniqueNativeBuffer tmp = new UniqueNativeBuffer(p))
            {
                tmp.swap(this);
            }
            GC.KeepAlive(this);
        }

        public void reset()
        {
            using (UniqueNativeBuffer tmp = new UniqueNativeBuffer())
            {
                tmp.swap(this);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the raw iterator pointer, while ownership stays with this wrapper.
        /// </summary>
        public unsafe NativeMeasurementIterator* GetBuffer()
        {
            return m_p;
        }

        public static unsafe NativeMeasurementIterator* op_PointerDereference(UniqueNativeBuffer sp)
        {
            return sp.m_p;
        }

        public unsafe void swap(UniqueNativeBuffer sp)
        {
            NativeMeasurementIterator* tmp = m_p;
            m_p = sp.m_p;
            sp.m_p = tmp;
        }

        private unsafe void DeletePointer()
        {
            Module1.delete((void*)m_p, 8UL);
            m_p = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            DeletePointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
