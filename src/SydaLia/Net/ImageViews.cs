/*
 * Gives pixel access to native 2-D image memory through typed views: byte, ushort, float and
 * complex single-channel views, and four 3- or 4-byte colour layouts. Every indexer takes (y, x),
 * row first, calls CheckIndex, asks Module1.PixelAt for the pixel's byte address and reinterprets
 * those bytes as the view's type. Ptr returns the address of pixel (0, 0). Each indexer and Ptr
 * ends with GC.KeepAlive, so the view stays alive until its pointer access has finished.
 */
using System;
using System.Numerics;

namespace SydaLia.Net
{
    partial class ByteImageView
    {
        /// <inheritdoc />
        public virtual Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public virtual unsafe byte this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                // PixelAt returns a byte pointer to the pixel, and this view reads the single byte
                // stored there.
                byte* p = Module1.PixelAt((Memory2D*)ByteViewHandle.op_MemberSelection(m_pView), y, x);
                byte ret = Module1.Identity(*p);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The setter writes directly into the native memory the view points to; nothing is
                // copied.
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)ByteViewHandle.op_MemberSelection(m_pView), y, x);
                *p = value;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public virtual unsafe IntPtr Ptr()
        {
            // The returned address is raw: GC.KeepAlive covers only this call, so the caller must
            // keep the view alive for as long as it uses the pointer.
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)ByteViewHandle.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class UShortImageView
    {
        /// <inheritdoc />
        public virtual Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public virtual unsafe ushort this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)UShortViewHandle.op_MemberSelection(m_pView), y, x);
                // The byte pointer is cast to ushort*, so each pixel is read as two bytes in the
                // machine's byte order.
                ushort ret = Module1.Identity(*(ushort*)p);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                // The setter writes two bytes through the same ushort* cast, so a value read back
                // matches the value written.
                byte* p = Module1.PixelAt((Memory2D*)UShortViewHandle.op_MemberSelection(m_pView), y, x);
                *(ushort*)p = value;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public virtual unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)UShortViewHandle.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class FloatImageView
    {
        /// <inheritdoc />
        public virtual Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public virtual unsafe float this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)FloatViewHandle.op_MemberSelection(m_pView), y, x);
                // The four bytes at the pixel are read as a single-precision float.
                float ret = Module1.Identity(*(float*)p);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)FloatViewHandle.op_MemberSelection(m_pView), y, x);
                *(float*)p = value;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public virtual unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)FloatViewHandle.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class ComplexImageView
    {
        /// <inheritdoc />
        public Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public unsafe Complex this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView), y, x);
                // A complex pixel is two consecutive floats, real then imaginary, which Complex
                // widens to double.
                Complex ret = new Complex(((float*)p)[0], ((float*)p)[1]);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                // Complex holds doubles, so the setter narrows both parts to float; for example,
                // 0.1 is stored as the nearest float value.
                byte* p = Module1.PixelAt((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView), y, x);
                ((float*)p)[0] = (float)value.Real;
                ((float*)p)[1] = (float)value.Imaginary;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)ComplexViewHandle.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class ColorImageView
    {
        /// <inheritdoc />
        public Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public unsafe Color this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView), y, x);
                // Three bytes in red, green, blue order; FromRgb takes no alpha, and the setter
                // writes only these three bytes.
                Color ret = Color.FromRgb(p[0], p[1], p[2]);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView), y, x);
                // Red2, Green2 and Blue2 go into bytes 0 to 2, the order the getter reads.
                p[0] = value.Red2;
                p[1] = value.Green2;
                p[2] = value.Blue2;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)NativeColorBuffer.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class ColorImageViewB
    {
        /// <inheritdoc />
        public Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public unsafe Color this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView), y, x);
                // The same three bytes as ColorImageView but in blue, green, red order, so byte 2
                // is red.
                Color ret = Color.FromRgb(p[2], p[1], p[0]);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView), y, x);
                p[0] = value.Blue2;
                p[1] = value.Green2;
                p[2] = value.Red2;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)NativeColorBufferB.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class ColorImageViewC
    {
        /// <inheritdoc />
        public Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public unsafe Color this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView), y, x);
                // Four bytes in red, green, blue, alpha order; FromArgb takes alpha first, so p[3]
                // leads the argument list.
                Color ret = Color.FromArgb(p[3], p[0], p[1], p[2]);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView), y, x);
                p[0] = value.Red2;
                p[1] = value.Green2;
                p[2] = value.Blue2;
                // Alpha is stored in byte 3, whereas the three-byte views have no alpha byte.
                p[3] = value.Alpha;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)NativeColorBufferC.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }

    partial class ColorImageViewD
    {
        /// <inheritdoc />
        public Size Size { get { return new Size(Width, Height); } }

        /// <inheritdoc />
        public unsafe Color this[int y, int x]
        {
            get
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView), y, x);
                // Four bytes in blue, green, red, alpha order: p[2] supplies red and p[0] supplies
                // blue.
                Color ret = Color.FromArgb(p[3], p[2], p[1], p[0]);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                CheckIndex(y, x);
                byte* p = Module1.PixelAt((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView), y, x);
                // The setter mirrors the getter's byte order, with blue in byte 0 and alpha in
                // byte 3.
                p[0] = value.Blue2;
                p[1] = value.Green2;
                p[2] = value.Red2;
                p[3] = value.Alpha;
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc />
        public unsafe IntPtr Ptr()
        {
            IntPtr ret = (IntPtr)Module1.PixelAt((Memory2D*)NativeColorBufferD.op_MemberSelection(m_pView), 0, 0);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
