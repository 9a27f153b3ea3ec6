/*
 * Defines value types for ranges, integer and double sizes and rectangles, and a six-coefficient
 * transformation, followed by the managed side of native images. Rectangles derive Right and
 * Bottom as Left+Width and Top+Height, with left and top edges inclusive and right and bottom
 * edges exclusive. ImageRef reads dimensions, strides, encoding and the pixel address through a
 * native SydaLia.ImageRef pointer. ImageRefImpl and Image add disposable handles that free native
 * memory on Dispose or, through the handles' finalizers, on collection. ScopedMemoryPressure pairs
 * each GC.AddMemoryPressure with one RemoveMemoryPressure.
 */
using System;
using System.Text;
using System.Runtime.ExceptionServices;

namespace SydaLia.Net
{
    /// <summary>
    /// Min and Max are two independent doubles; nothing keeps Min &lt;= Max.
    /// </summary>
    public struct RangeD
    {
        public Double Min;
        public Double Max;

        // ctor
        public RangeD(double min, double max)
        {
            this.Min = min;
            this.Max = max;
        }

        // operator ==
        public static Boolean operator ==(RangeD left, RangeD right)
        {
            // Exact floating-point comparison: ranges that differ only by rounding compare
            // unequal, and a NaN end makes a range unequal to itself.
            return left.Min == right.Min && left.Max == right.Max;
        }

        // operator !=
        public static Boolean operator !=(RangeD left, RangeD right)
        {
            return !(left == right);
        }

        // operator +
        public static RangeD operator +(RangeD range, double offset)
        {
            // Shifts both ends by the same offset, keeping the span: {Min=1, Max=4} + 2 gives
            // {Min=3, Max=6}.
            RangeD result;
            result.Min = (range.Min + offset);
            result.Max = (range.Max + offset);
            return result;
        }

        // operator -
        public static RangeD operator -(RangeD range, double offset)
        {
            // Shifts both ends down: {Min=3, Max=6} - 2 gives {Min=1, Max=4}.
            RangeD result;
            result.Min = (range.Min - offset);
            result.Max = (range.Max - offset);
            return result;
        }

        // ToString
        public override String ToString()
        {
            // Doubled braces are literal braces in String.Format, so this prints {Min=1, Max=4}.
            return String.Format("{{Min={0}, Max={1}}}", Min, Max);
        }
    } // End of struct RangeD

    /// <summary>
    /// Plain integer pair; negative values are accepted.
    /// </summary>
    public struct Size
    {
        public Int32 Width;
        public Int32 Height;

        // ctor
        public Size(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        // operator ==
        public static Boolean operator ==(Size left, Size right)
        {
            return left.Width == right.Width && left.Height == right.Height;
        }

        // operator !=
        public static Boolean operator !=(Size left, Size right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{Width={0}, Height={1}}}", Width, Height);
        }
    } // End of struct Size

    /// <summary>
    /// Stored as a top-left corner plus a size; Right and Bottom are computed, so they follow any
    /// change to position or size.
    /// </summary>
    public struct Rectangle
    {
        public Point TopLeft;
        public Size Size;

        // ctor
        public Rectangle(Point topLeft, Size size)
        {
            this.TopLeft = topLeft;
            this.Size = size;
        }

        // ctor
        public Rectangle(int left, int top, int width, int height)
        {
            // Builds the corner from (left, top) and the size from (width, height), in that
            // argument order.
            this.TopLeft = new Point(left, top);
            this.Size = new Size(width, height);
        }

        // operator ==
        public static Boolean operator ==(Rectangle left, Rectangle right)
        {
            return left.TopLeft == right.TopLeft && left.Size == right.Size;
        }

        // operator !=
        public static Boolean operator !=(Rectangle left, Rectangle right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{Left={0}, Top={1}, Width={2}, Height={3}}}",
                TopLeft.X, TopLeft.Y, Size.Width, Size.Height);
        }

        // Left
        public Int32 Left
        {
            get { return this.TopLeft.X; }
            set { this.TopLeft.X = value; }
        }

        // Top
        public Int32 Top
        {
            get { return this.TopLeft.Y; }
            set { this.TopLeft.Y = value; }
        }

        // Right
        public Int32 Right
        {
            // Right is one past the last column: Left 10 with Width 5 gives Right 15. Setting
            // Right keeps Left and changes Width, so setting Right to 20 there makes Width 10.
            get { return this.Size.Width + this.TopLeft.X; }
            set { this.Size.Width = value - this.TopLeft.X; }
        }

        // Bottom
        public Int32 Bottom
        {
            // Bottom follows the same rule on the vertical axis, changing Height and leaving Top
            // fixed.
            get { return this.Size.Height + this.TopLeft.Y; }
            set { this.Size.Height = value - this.TopLeft.Y; }
        }

        // Width
        public Int32 Width
        {
            get { return this.Size.Width; }
            set { this.Size.Width = value; }
        }

        // Height
        public Int32 Height
        {
            get { return this.Size.Height; }
            set { this.Size.Height = value; }
        }

        // IsEmpty
        public Boolean IsEmpty()
        {
            // Only an exact zero counts as empty; a negative width or height does not.
            return this.Size.Width == 0 || this.Size.Height == 0;
        }

        // Intersects
        public Boolean Intersects(Rectangle rect)
        {
            // Strict comparisons on exclusive edges mean rectangles that only touch do not
            // intersect: (0,0,10,10) and (10,0,10,10) meet at x = 10 but return false.
            return (this.TopLeft.X < rect.Right) && (rect.TopLeft.X < this.Right)
                && (this.TopLeft.Y < rect.Bottom) && (rect.TopLeft.Y < this.Bottom) ;
        }

        // Contains
        public Boolean Contains(Point pt)
        {
            // Left and top edges are inclusive, right and bottom exclusive: in (10,10,5,5) the
            // point (14,14) is inside and (15,10) is not.
            return (pt.X >= this.TopLeft.X) &&  (pt.Y >= this.TopLeft.Y)
                && (pt.X < this.Right) && (pt.Y < this.Bottom) ;
        }

        // Contains
        public Boolean Contains(Rectangle rect)
        {
            // Uses <= on Right and Bottom, so a rectangle contains itself and any rectangle flush
            // with its edges.
            return (rect.TopLeft.X >= this.TopLeft.X) && (rect.TopLeft.Y >= this.TopLeft.Y) &&
                (rect.Right <= this.Right) && (rect.Bottom <= this.Bottom);
        }

        // GrowBy
        public void GrowBy(int margin)
        {
            this.TopLeft.X -= margin;
            this.TopLeft.Y -= margin;
            // margin << 1 doubles the margin so the size grows on both sides: (10,10,5,5) grown by
            // 3 becomes (7,7,11,11). A negative margin shrinks the rectangle instead.
            var rmargin = margin << 1;
            this.Size.Width += rmargin;
            this.Size.Height += rmargin;
        }

        // ShrinkBy
        public void ShrinkBy(int margin)
        {
            // The reverse of GrowBy, with no clamping: (10,10,5,5) shrunk by 3 becomes
            // (13,13,-1,-1).
            this.TopLeft.X += margin;
            this.TopLeft.Y += margin;
            var rmargin = margin << 1;
            this.Size.Width -= rmargin;
            this.Size.Height -= rmargin;
        }
    } // End of struct Rectangle

    public struct SizeD
    {
        public Double Width;
        public Double Height;

        // ctor
        public SizeD(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        // operator ==
        public static Boolean operator ==(SizeD left, SizeD right)
        {
            // Exact double comparison, as in RangeD.
            return left.Width == right.Width && left.Height == right.Height;
        }

        // operator !=
        public static Boolean operator !=(SizeD left, SizeD right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{Width={0}, Height={1}}}", Width, Height);
        }
    } // End of struct SizeD

    /// <summary>
    /// Double counterpart of Rectangle, with the same inclusive left and top edges and exclusive
    /// right and bottom edges.
    /// </summary>
    public struct RectangleD
    {
        public PointD TopLeft;
        public SizeD Size;

        // ctor
        public RectangleD(PointD topLeft, SizeD size)
        {
            this.TopLeft = topLeft;
            this.Size = size;
        }

        // operator ==
        public static Boolean operator ==(RectangleD left, RectangleD right)
        {
            return left.TopLeft == right.TopLeft && left.Size == right.Size;
        }

        // operator !=
        public static Boolean operator !=(RectangleD left, RectangleD right)
        {
            return !(left == right);
        }

        // ToString
        public override String ToString()
        {
            return String.Format("{{Left={0}, Top={1}, Width={2}, Height={3}}}",
                TopLeft.X, TopLeft.Y, Size.Width, Size.Height);
        }

        // Left
        public Double Left
        {
            get { return this.TopLeft.X; }
            set { this.TopLeft.X = value; }
        }

        // Top
        public Double Top
        {
            get { return this.TopLeft.Y; }
            set { this.TopLeft.Y = value; }
        }

        // Right
        public Double Right
        {
            get { return this.Size.Width + this.TopLeft.X; }
            set { this.Size.Width = value - this.TopLeft.X; }
        }

        // Bottom
        public Double Bottom
        {
            get { return this.Size.Height + this.TopLeft.Y; }
            set { this.Size.Height = value - this.TopLeft.Y; }
        }

        // Width
        public Double Width
        {
            get { return this.Size.Width; }
            set { this.Size.Width = value; }
        }

        // Height
        public Double Height
        {
            get { return this.Size.Height; }
            set { this.Size.Height = value; }
        }

        // IsEmpty
        public Boolean IsEmpty()
        {
            // Compares exactly to 0.0, so a width of 1e-300 does not count as empty.
            return this.Size.Width == 0.0 || this.Size.Height == 0.0;
        }

        // Intersects
        public Boolean Intersects(RectangleD rect)
        {
            return (this.TopLeft.X < rect.Right) && (rect.TopLeft.X < this.Right)
                && (this.TopLeft.Y < rect.Bottom) && (rect.TopLeft.Y < this.Bottom);
        }

        // Contains
        public Boolean Contains(PointD pt)
        {
            return (pt.X >= this.TopLeft.X) && (pt.Y >= this.TopLeft.Y)
                && (pt.X < this.Right) && (pt.Y < this.Bottom);
        }

        // Contains
        public Boolean Contains(RectangleD rect)
        {
            return (rect.TopLeft.X >= this.TopLeft.X) && (rect.TopLeft.Y >= this.TopLeft.Y) &&
                (rect.Right <= this.Right) && (rect.Bottom <= this.Bottom);
        }

        // GrowBy
        public void GrowBy(double margin)
        {
            this.TopLeft.X -= margin;
            this.TopLeft.Y -= margin;
            // Doubles the margin by addition: growing (0,0,1,1) by 0.5 gives (-0.5,-0.5,2,2).
            var rmargin = margin + margin;
            this.Size.Width += rmargin;
            this.Size.Height += rmargin;
        }

        // ShrinkBy
        public void ShrinkBy(double margin)
        {
            this.TopLeft.X += margin;
            this.TopLeft.Y += margin;
            var rmargin = margin + margin;
            this.Size.Width -= rmargin;
            this.Size.Height -= rmargin;
        }
    } // End of struct RectangleD

    /// <summary>
    /// Six coefficients laid out as two rows of three; nothing in this struct applies them to
    /// points.
    /// </summary>
    public struct Transformation
    {
        public Double A11;
        public Double A12;
        public Double A13;

        public Double A21;
        public Double A22;
        public Double A23;

        // ctor
        public Transformation(Double a11, Double a12, Double a13,
                                    Double a21, Double a22, Double a23)
        {
            this.A11 = a11;
            this.A12 = a12;
            this.A13 = a13;

            this.A21 = a21;
            this.A22 = a22;
            this.A23 = a23;
        }

    } // End of struct Transformation

    // This class is used internally for maintenance of process memory demands for .net runtime environment during loading of native image pixels

    class ScopedMemoryPressure : IDisposable
    {
        /// <summary>
        /// Bytes this instance currently reports to the GC; zero means there is nothing to remove.
        /// </summary>
        private ulong m_size;

        // copy ctor
        public ScopedMemoryPressure(ScopedMemoryPressure other) : this(other.m_size)
        { }

        // ctor
        public ScopedMemoryPressure(ulong size)
        {
            // The copy constructor routes here, so a copy reports the same bytes again and later
            // removes its own share independently of the source.
            m_size = size;

            // Zero is skipped because GC.AddMemoryPressure rejects amounts that are not positive;
            // the cast to long requires the size to fit in a long.
            if (m_size > 0ul)
            {
                GC.AddMemoryPressure((long)m_size);
            }
        }

        // ctor
        public ScopedMemoryPressure()
        {
            m_size = 0ul;
        }

        // operator = ScopedMemoryPressure
        public ScopedMemoryPressure op_Assign(ScopedMemoryPressure other)
        {
            // This instance's own pressure is removed before it takes the other's size, so every
            // Add stays matched by one Remove. Assigning an instance to itself removes and then
            // re-adds the same amount.
            if (m_size > 0ul)
            {
                GC.RemoveMemoryPressure((long)m_size);
            }

            var sz = other.m_size;
            m_size = sz;

            if (sz > 0ul)
            {
                GC.AddMemoryPressure((long)sz);
            }

            // Returning this allows chained assignment.
            return this;
        }

        // finalizer
        ~ScopedMemoryPressure()
        {
            // Finalization also removes the pressure, so an undisposed instance still balances its
            // Add once it is collected.
            Dispose(false);
        }

        // Add
        void AddMemoryPressure(ulong size)
        {
            // Same zero guard as the constructor.
            if (size > 0ul)
            {
                GC.AddMemoryPressure((long)size);
            }
        }

        // Remove
        void RemoveMemoryPressure(ulong size)
        {
            if (size > 0ul)
            {
                GC.RemoveMemoryPressure((long)size);
            }
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Both paths remove the pressure, because GC accounting is not a managed object that a
            // finalizer must leave alone.
            if (disposing)
            {
                if (m_size > 0ul)
                {
                    GC.RemoveMemoryPressure((long)m_size);
                }
            }
            else
            {
                if (m_size > 0ul)
                {
                    GC.RemoveMemoryPressure((long)m_size);
                }
            }
            // Zeroing the size makes a second Dispose, or a later finalizer run, remove nothing.
            m_size = 0ul;
        }
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer would only find zero, so it is suppressed.
            GC.SuppressFinalize(this);
        }
    } // End of class ScopedMemoryPressure

    [Serializable]
    public partial class ImageRef : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Native image reference that every property below reads through NativeMethods.
        /// </summary>
        unsafe private SydaLia.ImageRef* m_pImageRef;
        ImageRef m_pParent;

        // IsEmpty
        public unsafe bool IsEmpty
        {
            get
            {
                // Each getter queries native code anew and then calls GC.KeepAlive, so this object
                // and any handle a subclass holds cannot be finalized while native code reads the
                // pointer.
                var __ret = NativeMethods.ImageRefIsEmpty(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Width
        public unsafe int Width
        {
            get
            {
                var __ret = NativeMethods.ImageRefWidth(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Height
        public unsafe int Height
        {
            get
            {
                var __ret = NativeMethods.ImageRefHeight(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // PixelCount
        public unsafe int PixelCount
        {
            get
            {
                // Comes from the native reference rather than from Width times Height computed
                // here.
                var __ret = NativeMethods.ImageRefPixelCount(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Encoding
        public unsafe PixelType Encoding
        {
            get
            {
                // The native encoding value is converted to the managed PixelType enum by
                // ToPixelType.
                var __ret = NativeMethods.ToPixelType(NativeMethods.ImageRefEncoding(this.m_pImageRef));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // StrideX
        public unsafe int StrideX
        {
            get
            {
                // Strides are reported by the native reference; this class does not derive them
                // from width or encoding.
                var __ret = NativeMethods.ImageRefStrideX(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // StrideY
        public unsafe int StrideY
        {
            get
            {
                var __ret = NativeMethods.ImageRefStrideY(this.m_pImageRef);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Ptr
        public unsafe IntPtr Ptr
        {
            get
            {
                // Address of the pixel data as an IntPtr. It is only usable while the native image
                // lives, and the KeepAlive below does not extend that past this getter.
                var __ret = (System.IntPtr)(NativeMethods.ImageRefPtr(this.m_pImageRef));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // GetCppConstImageRef
        internal unsafe SydaLia.ConstImageRef* GetCppConstImageRef(SydaLia.ConstImageRef* ret)
        {
            // Fills storage supplied by the caller from this reference and returns that same
            // pointer, so the caller owns the storage and must keep it valid.
            NativeMethods.ImageRefGetConstImageRef(ret, m_pImageRef);
            return ret;
        }
    } // End of class ImageRef

    /// <summary>
    /// Owns a native SydaLia.ImageRef pointer and deletes it on Dispose or finalization, as the
    /// view handles do.
    /// </summary>
    public class ImageRefHandle : IDisposable
    {
        private unsafe SydaLia.ImageRef* m_p;

        // ctor
        public unsafe ImageRefHandle(SydaLia.ImageRef* p)
        {
            m_p = p;
        }

        // finalizer
        ~ImageRefHandle()
        {
            Dispose(false);
        }

        // Delete
        private unsafe void Delete()
        {
            // m_p is cleared so the handle no longer holds the freed address.
            NativeMethods.Delete(m_p, 32ul);
            m_p = null;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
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
    } // End of ImageRefHandle

    // This class is a wrapper that manages the .NET part of the interop
    public partial class ImageRefImpl : ImageRef, IDisposable
    {
        /// <summary>
        /// Separate from the base class's private raw pointer of the same name; this handle is what
        /// frees the native reference.
        /// </summary>
        readonly ImageRefHandle m_pImageRef;

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try { }
                finally
                {
                    // Runs in finally so a thread abort cannot stop the native reference from
                    // being freed.
                    m_pImageRef.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class ImageRefImpl

    public partial class ImageHandle : IDisposable
    {
        private unsafe SydaLia.Image* m_p;

        // ctor
        public unsafe ImageHandle(SydaLia.Image* p)
        {
            m_p = p;
        }

        // finalizer
        ~ImageHandle()
        {
            Dispose(false);
        }

        // release
        public unsafe SydaLia.Image* release()
        {
            // Hands the native image pointer to the caller and clears the field, so this handle no
            // longer holds it.
            var ret = m_p;
            m_p = null;
            return ret;
        }

        // op ->
        public static unsafe SydaLia.Image* op_MemberSelection(ImageHandle sp)
        {
            return sp.m_p;
        }

        // op *
        public static unsafe SydaLia.Image* op_PointerDereference(ImageHandle sp)
        {
            return sp.m_p;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Both branches call Delete, so the image is freed on explicit disposal and on
            // finalization alike.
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
    } // End of ImageHandle

    [Serializable]
    public partial class Image : ImageRef, IDisposable
    {
        public enum NoFillType { NoFill }
        public const NoFillType NoFill = NoFillType.NoFill;

        private readonly ImageHandle m_pImage;
        /// <summary>
        /// Keeps the GC's pressure estimate in step with the native image; it is disposed together
        /// with m_pImage.
        /// </summary>
        private readonly ScopedMemoryPressure m_memory;

        // ReleaseToCppImagePtr
        unsafe internal IntPtr ReleaseToCppImagePtr()
        {
            // Takes the native image out of m_pImage but leaves m_memory alone, so the pressure
            // stays reported until this Image is disposed.
            var ret = (System.IntPtr)(m_pImage.release());
            GC.KeepAlive(this);
            return ret;
        }

        //IDisposable interface methods

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try { }
                finally
                {
                    // The nested try/finally removes the memory pressure first and still frees the
                    // native image if that removal throws.
                    try
                    {
                        m_memory.Dispose();
                    }
                    finally
                    {
                        m_pImage.Dispose();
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
    } // End of class Image

    public abstract class ImageIO
    {
        /// <summary>
        /// Abstract base with no state; its parameterless constructor does nothing.
        /// </summary>
        public ImageIO()
        {}

    } // End of ImageIO

} // End of namespace SydaLia.Net
