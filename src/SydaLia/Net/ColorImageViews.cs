/*
 * Wraps native pixel buffers in managed image views for complex and colour pixels. Each
 * NativeColorBuffer variant owns one raw pointer to native pixel storage. It frees that pointer
 * through NativeMethods.Delete on either Dispose or finalization. Each view class owns one such
 * buffer, or a ComplexViewHandle, and gets its width and height by casting the held pointer to
 * Memory2D* and calling into native code. The views release their buffer only from an explicit
 * Dispose. The msclr handle at the end holds an ImageRef and disposes it when the handle itself is
 * disposed.
 */
using System;
using System.Numerics;

namespace SydaLia.Net
{
    internal partial class ComplexImageView : ImageView<Complex>, IDisposable
    {
        /// <summary>
        /// Owned handle to the native complex view. Every size query and bounds check reads through
        /// the pointer it exposes, and Dispose(true) disposes it.
        /// </summary>
        private readonly ComplexViewHandle m_pView;
        private ImageRef m_pImageRef;
        #region Specialized ImageView methods

        /// <inheritdoc />
        public unsafe int Width { get { var ret = NativeMethods.GetWidth((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }
        /// <inheritdoc />
        public unsafe int Height { get { var ret = NativeMethods.GetHeight((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }

        /// <inheritdoc />
        public Complex this[Point pt]
        {
            // The Point indexer forwards to the (y, x) indexer, so the row comes first: a point
            // with X = 3 and Y = 5 reads this[5, 3].
            get { return this[pt.Y, pt.X]; }
            // Writes swap the coordinates the same way as reads, so a setter and a getter given
            // the same point address the same pixel.
            set { this[pt.Y, pt.X] = value; }
        }
        #endregion

        /// <summary>
        /// Throws IndexOutOfRangeException unless 0 &lt;= x &lt; width and 0 &lt;= y &lt; height.
        /// Both sizes are read again from native memory on each call, so with a width of 640, x =
        /// 639 passes and x = 640 throws.
        /// </summary>
        private unsafe void CheckIndex(int y, int x)
        {
            if (x < 0 || x >= NativeMethods.GetWidth((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView)) || y < 0 || y >= NativeMethods.GetHeight((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView)))
                throw new IndexOutOfRangeException();
            // Keeps this view, and with it the owned handle, reachable until the native size reads
            // above have returned, so the handle cannot be finalized while its pointer is in use.
            GC.KeepAlive(this);
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// Releases the owned view handle only when reached from Dispose(); with disposing false,
        /// nothing is freed here.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_pView).Dispose();
            }
        }

        /// <summary>
        /// Runs the managed release path, then removes this object from the finalization queue;
        /// KeepAlive keeps the object reachable for the whole call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Owns one raw pointer to native colour pixel storage and frees it whether disposal comes from
    /// Dispose or from the finalizer.
    /// </summary>
    public class NativeColorBuffer : IDisposable
    {
        /// <summary>
        /// Raw native pointer, set by the constructor and cleared to null once the memory behind it
        /// is deleted.
        /// </summary>
        private unsafe NativeColorPixels* m_p;

        /// <summary>
        /// Takes ownership of p without copying or checking it; this buffer deletes it later.
        /// </summary>
        public unsafe NativeColorBuffer(NativeColorPixels* p)
        {
            this.m_p = p;
        }

        /// <summary>
        /// The finalizer path calls Dispose(false), which still reaches DisposeInternal, so native
        /// memory is freed even if Dispose is never called.
        /// </summary>
        ~NativeColorBuffer()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Exposes the raw pointer; the views cast it to Memory2D* to query sizes. A null sp raises
        /// NullReferenceException here.
        /// </summary>
        public static unsafe NativeColorPixels* op_MemberSelection(NativeColorBuffer sp)
        {
            return sp.m_p;
        }

        /// <summary>
        /// Returns the same pointer as op_MemberSelection.
        /// </summary>
        public static unsafe NativeColorPixels* op_PointerDereference(NativeColorBuffer sp)
        {
            return sp.m_p;
        }

        private unsafe void DisposeInternal()
        {
            // Passes the pointer and the constant 32 to Delete. The next line then clears the
            // field, so later reads of m_p give null instead of a freed address.
            NativeMethods.Delete(this.m_p, 32UL);
            this.m_p = null;
        }

        /// <summary>
        /// Ignores disposing, so the Dispose path and the finalizer path both free the native
        /// memory.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            DisposeInternal();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }


    internal partial class ColorImageView : ImageView<Color>, IDisposable
    {
        /// <summary>
        /// Owned colour pixel buffer. This view disposes it only on an explicit Dispose, while the
        /// buffer's own finalizer covers the case where that call never happens.
        /// </summary>
        private readonly NativeColorBuffer m_pView;
        private ImageRef m_pImageRef;
        #region Specialized ImageView methods

        /// <inheritdoc />
        public unsafe int Width { get { var ret = NativeMethods.GetWidth((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }
        /// <inheritdoc />
        public unsafe int Height { get { var ret = NativeMethods.GetHeight((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }

        /// <inheritdoc />
        public Color this[Point pt]
        {
            get { return this[pt.Y, pt.X]; }
            set { this[pt.Y, pt.X] = value; }
        }
        #endregion

        /// <summary>
        /// The same bounds rule as the complex view: for a 100-row image, y = 99 passes and y = 100
        /// or y = -1 throws.
        /// </summary>
        private unsafe void CheckIndex(int y, int x)
        {
            if (x < 0 || x >= NativeMethods.GetWidth((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView)) || y < 0 || y >= NativeMethods.GetHeight((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView)))
                throw new IndexOutOfRangeException();
            // Holds the view reachable past the native reads, so the buffer's finalizer cannot
            // free the pixels mid-check.
            GC.KeepAlive(this);
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// Only the explicit path disposes the buffer; a call with disposing false leaves it to the
        /// buffer's finalizer.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_pView).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same ownership pattern as NativeColorBuffer, over NativeColorPixelsB storage.
    /// </summary>
    public class NativeColorBufferB : IDisposable
    {
        private unsafe NativeColorPixelsB* m_p;

        public unsafe NativeColorBufferB(NativeColorPixelsB* p)
        {
            this.m_p = p;
        }

        ~NativeColorBufferB()
        {
            this.Dispose(false);
        }

        public static unsafe NativeColorPixelsB* op_MemberSelection(NativeColorBufferB sp)
        {
            return sp.m_p;
        }

        public static unsafe NativeColorPixelsB* op_PointerDereference(NativeColorBufferB sp)
        {
            return sp.m_p;
        }

        private unsafe void DisposeInternal()
        {
            // Deletes the B pixel storage with the same constant 32, then the next line clears the
            // pointer.
            NativeMethods.Delete(this.m_p, 32UL);
            this.m_p = null;
        }

        /// <summary>
        /// Frees native memory on both the Dispose and finalizer paths.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            DisposeInternal();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }


    internal partial class ColorImageViewB : ImageView<Color>, IDisposable
    {
        /// <summary>
        /// Owned B buffer; the width, height and bounds checks of this view all read through its
        /// pointer.
        /// </summary>
        private readonly NativeColorBufferB m_pView;
        private ImageRef m_pImageRef;
        #region Specialized ImageView methods

        /// <inheritdoc />
        public unsafe int Width { get { var ret = NativeMethods.GetWidth((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }
        /// <inheritdoc />
        public unsafe int Height { get { var ret = NativeMethods.GetHeight((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }

        /// <inheritdoc />
        public Color this[Point pt]
        {
            get { return this[pt.Y, pt.X]; }
            set { this[pt.Y, pt.X] = value; }
        }
        #endregion

        /// <summary>
        /// Throws IndexOutOfRangeException for any x or y outside the native width and height.
        /// </summary>
        private unsafe void CheckIndex(int y, int x)
        {
            if (x < 0 || x >= NativeMethods.GetWidth((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView)) || y < 0 || y >= NativeMethods.GetHeight((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        public void Refresh()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Disposes the B buffer only when disposing is true.
            if (disposing)
            {
                ((IDisposable)m_pView).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same ownership pattern again, over NativeColorPixelsC storage.
    /// </summary>
    public class NativeColorBufferC : IDisposable
    {
        private unsafe NativeColorPixelsC* m_p;

        public unsafe NativeColorBufferC(NativeColorPixelsC* p)
        {
            this.m_p = p;
        }

        ~NativeColorBufferC()
        {
            this.Dispose(false);
        }

        public static unsafe NativeColorPixelsC* op_MemberSelection(NativeColorBufferC sp)
        {
            return sp.m_p;
        }

        public static unsafe NativeColorPixelsC* op_PointerDereference(NativeColorBufferC sp)
        {
            return sp.m_p;
        }

        private unsafe void DisposeInternal()
        {
            NativeMethods.Delete(this.m_p, 32UL);
            this.m_p = null;
        }

        /// <summary>
        /// Frees native memory regardless of disposing.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            DisposeInternal();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }


    internal partial class ColorImageViewC : ImageView<Color>, IDisposable
    {
        /// <summary>
        /// Owned C buffer; it is released only by this view's explicit Dispose or by its own
        /// finalizer.
        /// </summary>
        private readonly NativeColorBufferC m_pView;
        private ImageRef m_pImageRef;
        #region Specialized ImageView methods

        /// <inheritdoc />
        public unsafe int Width { get { var ret = NativeMethods.GetWidth((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }
        /// <inheritdoc />
        public unsafe int Height { get { var ret = NativeMethods.GetHeight((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }

        /// <inheritdoc />
        public Color this[Point pt]
        {
            get { return this[pt.Y, pt.X]; }
            set { this[pt.Y, pt.X] = value; }
        }
        #endregion

        /// <summary>
        /// Bounds check against the C buffer's native sizes, read again on every call.
        /// </summary>
        private unsafe void CheckIndex(int y, int x)
        {
            if (x < 0 || x >= NativeMethods.GetWidth((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView)) || y < 0 || y >= NativeMethods.GetHeight((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        public void Refresh()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_pView).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same ownership pattern, over NativeColorPixelsD storage.
    /// </summary>
    public class NativeColorBufferD : IDisposable
    {
        private unsafe NativeColorPixelsD* m_p;

        public unsafe NativeColorBufferD(NativeColorPixelsD* p)
        {
            this.m_p = p;
        }

        ~NativeColorBufferD()
        {
            this.Dispose(false);
        }

        public static unsafe NativeColorPixelsD* op_MemberSelection(NativeColorBufferD sp)
        {
            return sp.m_p;
        }

        public static unsafe NativeColorPixelsD* op_PointerDereference(NativeColorBufferD sp)
        {
            return sp.m_p;
        }

        private unsafe void DisposeInternal()
        {
            NativeMethods.Delete(this.m_p, 32UL);
            this.m_p = null;
        }

        /// <summary>
        /// Frees native memory regardless of disposing.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            DisposeInternal();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }


    internal partial class ColorImageViewD : ImageView<Color>, IDisposable
    {
        /// <summary>
        /// Owned D buffer, read by Width, Height and CheckIndex.
        /// </summary>
        private readonly NativeColorBufferD m_pView;
        private ImageRef m_pImageRef;
        #region Specialized ImageView methods

        /// <inheritdoc />
        public unsafe int Width { get { var ret = NativeMethods.GetWidth((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }
        /// <inheritdoc />
        public unsafe int Height { get { var ret = NativeMethods.GetHeight((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView)); GC.KeepAlive(this); return ret; } }

        /// <inheritdoc />
        public Color this[Point pt]
        {
            get { return this[pt.Y, pt.X]; }
            set { this[pt.Y, pt.X] = value; }
        }
        #endregion

        /// <summary>
        /// Rejects negative indices and indices equal to or above the native size.
        /// </summary>
        private unsafe void CheckIndex(int y, int x)
        {
            if (x < 0 || x >= NativeMethods.GetWidth((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView)) || y < 0 || y >= NativeMethods.GetHeight((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView)))
                throw new IndexOutOfRangeException();
            GC.KeepAlive(this);
        }

        public void Refresh()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_pView).Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}

namespace msclr
{
    /// <summary>
    /// Holds one ImageRef and disposes it, when it implements IDisposable, as this handle is
    /// disposed. No release method is declared here, so the handle keeps ownership until disposal.
    /// </summary>
    internal class ImageRefHandle : IDisposable
    {
        private SydaLia.Net.ImageRef m_handle;

        public ImageRefHandle(SydaLia.Net.ImageRef _ptr)
        {
            m_handle = _ptr;
        }

        public SydaLia.Net.ImageRef op_MemberSelection()
        {
            return m_handle;
        }

        private void DestroyHandle()
        {
            // With a null reference, disposal does nothing; an ImageRef that does not implement
            // IDisposable is left as it is.
            bool hasHandle = m_handle != null;
            GC.KeepAlive(this);
            if (hasHandle)
            {
                var disposable = m_handle as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// True while a reference is held.
        /// </summary>
        private bool valid()
        {
            bool hasHandle = m_handle != null;
            GC.KeepAlive(this);
            return hasHandle;
        }

        /// <summary>
        /// Only the disposing path touches the held object, and this class declares no finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyHandle();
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
