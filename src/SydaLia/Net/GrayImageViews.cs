/*
 * Wraps native gray image views of byte, ushort and float pixels, and a NativeViewData object, in
 * disposable managed handles, and exposes the views' width, height and bounds-checked indexing.
 * Each typed handle owns one native pointer and frees it through NativeMethods.Delete, both when
 * disposed and from its finalizer. Each view class holds its handle and disposes it on an explicit
 * Dispose. View members get the size by casting the handle's pointer to Memory2D* and calling
 * NativeMethods, then call GC.KeepAlive so the handle cannot be finalized while native code still
 * uses the pointer. A separate StreamHandle disposes the MemoryStream it wraps.
 */
using System;
using System.Runtime.ExceptionServices;

namespace msclr
{
    // Type used for managing system resources in the context of .net managed class instances
    class StreamHandle : IDisposable
    {
        /// <summary>
        /// The wrapped stream; a null stream makes valid() false, and Release() then does nothing.
        /// </summary>
        private System.IO.MemoryStream m_handle;

        // ctor
        public StreamHandle(System.IO.MemoryStream _ptr)
        {
            // Disposing this wrapper disposes the stream passed here, so the caller hands over its
            // lifetime.
            m_handle = _ptr;
        }

        // get
        public System.IO.MemoryStream GetStream()
        {
            // Returns the same stream as op_MemberSelection, even after the wrapper has been
            // disposed, because Release does not clear the field.
            return m_handle;
        }

        // op ->
        public System.IO.MemoryStream op_MemberSelection()
        {
            return m_handle;
        }

        // Release
        private void Release()
        {
            // valid() is only a null test, so a wrapper built around null disposes nothing.
            if (valid())
            {
                var handle = m_handle;
                if (handle != null)
                {
                    handle.Dispose();
                }
            }
            // Keeps the wrapper reachable until Release has finished with the field.
            GC.KeepAlive(this);
        }

        // valid
        private Boolean valid()
        {
            return m_handle != null;
        }

        //IDisposable interface methods

        protected virtual void Dispose(Boolean disposing)
        {
            // Only the disposing path releases the stream; with false nothing happens, because a
            // finalizer must not touch another managed object.
            if (disposing)
            {
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of msclr::StreamHandle
} // End of namespace msclr

namespace SydaLia.Net
{
    public class ByteViewHandle : IDisposable
    {
        /// <summary>
        /// Native byte view owned by this handle; it is set to null once Delete has run.
        /// </summary>
        private unsafe ByteImageNative* m_p;

        // ctor
        public unsafe ByteViewHandle(ByteImageNative* p)
        {
            // Stores the pointer as given; from here on this handle decides when the native object
            // is freed.
            m_p = p;
        }

        // finalizer
        ~ByteViewHandle()
        {
            // The finalizer also deletes, so a handle that is never disposed still frees its
            // native view once it is collected.
            Dispose(false);
        }

        // op ->
        public static unsafe ByteImageNative* op_MemberSelection(ByteViewHandle sp)
        {
            // Hands out the raw pointer without a check; after Dispose this is null.
            return sp.m_p;
        }

        // op *
        public static unsafe ByteImageNative* op_PointerDereference(ByteViewHandle sp)
        {
            // Returns the same pointer as op_MemberSelection.
            return sp.m_p;
        }

        // Delete
        private unsafe void Delete()
        {
            // Frees the native object through NativeMethods. Clearing m_p afterwards leaves the
            // handle holding null instead of the address of freed memory.
            NativeMethods.Delete(m_p, 32ul);
            m_p = null;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Both branches delete because only unmanaged memory is involved, and a finalizer may
            // free that as well as Dispose can.
            if (disposing)
            {
                Delete();
            }
            else
            {
                Delete();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize stops the finalizer from running Delete again on the already
            // cleared pointer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of ByteViewHandle

    unsafe partial class ByteImageView : ImageView<byte>, IDisposable
    {
        /// <summary>
        /// The handle that owns the native view; Width, Height and CheckIndex all read through it,
        /// so it must stay undisposed while the view is in use.
        /// </summary>
        private readonly ByteViewHandle m_pView;
        private ImageRef m_pImageRef;

        // Width
        public virtual unsafe int Width
        {
            get
            {
                // The view pointer is reinterpreted as Memory2D* so the shared Memory2DWidth call
                // can read it. KeepAlive afterwards keeps m_pView from being finalized, and the
                // native view freed, before the call returns.
                var __ret = NativeMethods.Memory2DWidth((Memory2D*)ByteViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Height
        public virtual unsafe int Height
        {
            get
            {
                var __ret = NativeMethods.Memory2DHeight((Memory2D*)ByteViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Item
        public virtual byte this[Point pt]
        {
            get
            {
                // Point is mapped to (row, column) order: pt.Y selects the row and pt.X the
                // column, so Point(3, 7) reads row 7, column 3.
                return this[pt.Y, pt.X];
            }
            set
            {
                this[pt.Y, pt.X] = value;
            }
        }

        // CheckIndex
        private unsafe void CheckIndex(Int32 y, Int32 x)
        {
            // Valid indices are 0 <= x < width and 0 <= y < height, both read from native code on
            // each call. For a 640x480 view, x = 640 or y = -1 throws IndexOutOfRangeException.
            if (x < 0 || x >= NativeMethods.Memory2DWidth((Memory2D*)ByteViewHandle.op_MemberSelection(this.m_pView)) || y < 0 || y >= NativeMethods.Memory2DHeight((Memory2D*)ByteViewHandle.op_MemberSelection(this.m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // With false nothing is released here; the handle's own finalizer frees the native
            // view.
            if (disposing)
            {
                // The empty try with the work in finally keeps a thread abort from interrupting
                // the handle's disposal.
                try { }
                finally
                {
                    m_pView.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class ByteImageView

    /// <summary>
    /// Same ownership rules as ByteViewHandle, for a ushort view: deleted on Dispose and on
    /// finalization.
    /// </summary>
    public class UShortViewHandle : IDisposable
    {
        private unsafe UShortImageNative* m_p;

        // ctor
        public unsafe UShortViewHandle(UShortImageNative* p)
        {
            m_p = p;
        }

        // finalizer
        ~UShortViewHandle()
        {
            Dispose(false);
        }

        // op ->
        public static unsafe UShortImageNative* op_MemberSelection(UShortViewHandle sp)
        {
            return sp.m_p;
        }

        // op *
        public static unsafe UShortImageNative* op_PointerDereference(UShortViewHandle sp)
        {
            return sp.m_p;
        }

        // Delete
        private unsafe void Delete()
        {
            // m_p is cleared after deletion, so the handle no longer holds the freed address.
            NativeMethods.Delete(m_p, 32ul);
            m_p = null;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Both paths free the native view, since it is unmanaged memory.
            if (disposing)
            {
                Delete();
            }
            else
            {
                Delete();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of UShortViewHandle

    unsafe partial class UShortImageView : ImageView<ushort>, IDisposable
    {
        /// <summary>
        /// Owns the native ushort view that every member below reads through.
        /// </summary>
        private readonly UShortViewHandle m_pView;
        private ImageRef m_pImageRef;

        // Width
        public virtual unsafe int Width
        {
            get
            {
                // Cast to Memory2D* for the shared size query; KeepAlive holds the handle alive
                // until native code returns.
                var __ret = NativeMethods.Memory2DWidth((Memory2D*)UShortViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Height
        public virtual unsafe int Height
        {
            get
            {
                var __ret = NativeMethods.Memory2DHeight((Memory2D*)UShortViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Item
        public virtual ushort this[Point pt]
        {
            get
            {
                // Swaps the Point into (y, x) order for the two-argument indexer.
                return this[pt.Y, pt.X];
            }
            set
            {
                this[pt.Y, pt.X] = value;
            }
        }

        // CheckIndex
        private unsafe void CheckIndex(Int32 y, Int32 x)
        {
            // Rejects x outside [0, width) and y outside [0, height) of the live native view.
            if (x < 0 || x >= NativeMethods.Memory2DWidth((Memory2D*)UShortViewHandle.op_MemberSelection(this.m_pView)) || y < 0 || y >= NativeMethods.Memory2DHeight((Memory2D*)UShortViewHandle.op_MemberSelection(this.m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Only an explicit Dispose releases the handle, inside finally so a thread abort
            // cannot cut it short.
            if (disposing)
            {
                try { }
                finally
                {
                    m_pView.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class UShortImageView

    /// <summary>
    /// Same ownership rules as the other view handles, for a float view.
    /// </summary>
    public class FloatViewHandle : IDisposable
    {
        private unsafe FloatImageNative* m_p;

        // ctor
        public unsafe FloatViewHandle(FloatImageNative* p)
        {
            m_p = p;
        }

        // finalizer
        ~FloatViewHandle()
        {
            Dispose(false);
        }

        // op ->
        public static unsafe FloatImageNative* op_MemberSelection(FloatViewHandle sp)
        {
            return sp.m_p;
        }

        // op *
        public static unsafe FloatImageNative* op_PointerDereference(FloatViewHandle sp)
        {
            return sp.m_p;
        }

        // Delete
        private unsafe void Delete()
        {
            // Deletes the native float view and clears the pointer.
            NativeMethods.Delete(m_p, 32ul);
            m_p = null;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Deleting in both branches frees the view whether disposal comes from Dispose or from
            // the finalizer.
            if (disposing)
            {
                Delete();
            }
            else
            {
                Delete();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of FloatViewHandle

    unsafe partial class FloatImageView : ImageView<float>, IDisposable
    {
        /// <summary>
        /// Owns the native float view that Width, Height and CheckIndex read.
        /// </summary>
        private readonly FloatViewHandle m_pView;
        private ImageRef m_pImageRef;

        // Width
        public virtual unsafe int Width
        {
            get
            {
                // Reinterpreted as Memory2D* for the size query; KeepAlive prevents the handle
                // from being finalized mid-call.
                var __ret = NativeMethods.Memory2DWidth((Memory2D*)FloatViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Height
        public virtual unsafe int Height
        {
            get
            {
                var __ret = NativeMethods.Memory2DHeight((Memory2D*)FloatViewHandle.op_MemberSelection(this.m_pView));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Item
        public virtual float this[Point pt]
        {
            get
            {
                // pt.Y is the row and pt.X the column in the forwarded call.
                return this[pt.Y, pt.X];
            }
            set
            {
                this[pt.Y, pt.X] = value;
            }
        }

        // CheckIndex
        private unsafe void CheckIndex(Int32 y, Int32 x)
        {
            // The same bounds rule as the other views: 0 <= x < width, 0 <= y < height, otherwise
            // IndexOutOfRangeException.
            if (x < 0 || x >= NativeMethods.Memory2DWidth((Memory2D*)FloatViewHandle.op_MemberSelection(this.m_pView)) || y < 0 || y >= NativeMethods.Memory2DHeight((Memory2D*)FloatViewHandle.op_MemberSelection(this.m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // The handle is disposed only on the explicit path; its finalizer covers the other.
            if (disposing)
            {
                try { }
                finally
                {
                    m_pView.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class FloatImageView

    /// <summary>
    /// Owns a NativeViewData pointer under the same delete-on-Dispose-or-finalize rules as the
    /// typed view handles.
    /// </summary>
    public class ComplexViewHandle : IDisposable
    {
        private unsafe NativeViewData* m_p;

        // ctor
        public unsafe ComplexViewHandle(NativeViewData* p)
        {
            m_p = p;
        }

        // finalizer
        ~ComplexViewHandle()
        {
            Dispose(false);
        }

        // op ->
        public static unsafe NativeViewData* op_MemberSelection(ComplexViewHandle sp)
        {
            return sp.m_p;
        }

        // op *
        public static unsafe NativeViewData* op_PointerDereference(ComplexViewHandle sp)
        {
            return sp.m_p;
        }

        // Delete
        private unsafe void Delete()
        {
            // Frees the native data and clears the pointer.
            NativeMethods.Delete(m_p, 32ul);
            m_p = null;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Both branches delete, so unreferenced handles still free their native data.
            if (disposing)
            {
                Delete();
            }
            else
            {
                Delete();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of ComplexViewHandle
} // End of namespace SydaLia.Net
