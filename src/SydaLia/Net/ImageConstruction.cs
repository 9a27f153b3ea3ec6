using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace SydaLia.Net
{
    public partial class ImageRef
    {
        // ctor: the subclasses own (Image, ImageRefImpl) or borrow (a view of parent) the native reference
        internal unsafe ImageRef(SydaLia.ImageRef* pImageRef, ImageRef parent)
        {
            m_pImageRef = pImageRef;
            m_pParent = parent;
        }

        /// <summary>
        /// Writes Width, Height, Encoding and the pixel rows, packed ("Pixels", a byte array).
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int width = Width;
            int height = Height;
            // Rows are packed without padding: width 100, StrideX 3 and StrideY 304 give 300 bytes
            // per row and 30000 for 100 rows.
            int rowBytes = width * StrideX;
            byte[] pixels = new byte[rowBytes * height];
            for (int y = 0; y < height; y++)
            {
                // Copied row by row because StrideY can exceed the row payload, as in a view of a
                // larger parent.
                Marshal.Copy(Ptr + y * StrideY, pixels, y * rowBytes, rowBytes);
            }
            info.AddValue("Width", width);
            info.AddValue("Height", height);
            info.AddValue("Encoding", Encoding);
            info.AddValue("Pixels", pixels);
            // Keeps the native pixels alive until the last copy has finished.
            GC.KeepAlive(this);
        }
    }

    public partial class ImageRefImpl
    {
        /// <summary>
        /// References pixels at data that this object does not own (strides in bytes).
        /// </summary>
        public ImageRefImpl(int width, int height, PixelType encoding, int strideX, int strideY, IntPtr data)
            : this(width, height, encoding, strideX, strideY, data, null)
        {
        }

        // ctor: a view that keeps parent, the owner of the pixels, alive
        internal unsafe ImageRefImpl(int width, int height, PixelType encoding, int strideX, int strideY, IntPtr data, ImageRef parent)
            : this(Module1.InitImageRef((SydaLia.ImageRef*)Module1.@new(32ul), width, height, Module1.ToPixelType(encoding), strideX, strideY, (void*)data), parent)
        {
        }

        private unsafe ImageRefImpl(SydaLia.ImageRef* pImageRef, ImageRef parent)
            : base(pImageRef, parent)
        {
            // This class's handle owns the native reference that the base only stores.
            m_pImageRef = new ImageRefHandle(pImageRef);
        }
    }

    public partial class ImageHandle
    {
        // Delete
        private unsafe void Delete()
        {
            if (m_p != null)
            {
                // The destructor runs before the 40-byte block is freed.
                Module1.Destroy(m_p);
                NativeMethods.Delete(m_p, 40ul);
                m_p = null;
            }
        }
    }

    public partial class Image
    {
        // ctor: takes ownership of a native SydaLia::Image
        internal unsafe Image(IntPtr nativeImage)
            : base((SydaLia.ImageRef*)nativeImage, null)
        {
            // The same native object serves as the base's reference and as the owned image.
            m_pImage = new ImageHandle((SydaLia.Image*)nativeImage);
            // Casting to ulong before multiplying avoids int overflow; StrideY 304 and Height 100
            // report 30400 bytes.
            m_memory = new ScopedMemoryPressure((ulong)StrideY * (ulong)Height);
        }

        /// <summary>
        /// Creates an image of the given size and encoding with all pixels zero.
        /// </summary>
        public unsafe Image(int width, int height, PixelType encoding)
            : this((IntPtr)Module1.CreateNativeImage(width, height, Module1.ToPixelType(encoding)))
        {
        }

        /// <summary>
        /// Creates an image of the given size and encoding and leaves its pixels unset.
        /// </summary>
        public unsafe Image(int width, int height, PixelType encoding, NoFillType noFill)
            : this((IntPtr)Module1.CreateNativeImage(width, height, Module1.ToPixelType(encoding), false))
        {
        }

        /// <summary>
        /// Restores an image written by GetObjectData.
        /// </summary>
        protected unsafe Image(SerializationInfo info, StreamingContext context)
            : this((IntPtr)Module1.CreateNativeImage(info.GetInt32("Width"), info.GetInt32("Height"), Module1.ToPixelType((PixelType)info.GetValue("Encoding", typeof(PixelType))), false))
        {
            byte[] pixels = (byte[])info.GetValue("Pixels", typeof(byte[]));
            // Rows are written with the new image's own StrideY, which can differ from the
            // writer's, and payloads stay packed at Width * StrideX.
            int rowBytes = Width * StrideX;
            for (int y = 0; y < Height; y++)
            {
                Marshal.Copy(pixels, y * rowBytes, Ptr + y * StrideY, rowBytes);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a reference to the pixels of rect inside this image; it keeps this image alive.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">if rect is not inside the image</exception>
        public ImageRef MakeRef(Rectangle rect)
        {
            if (!new Rectangle(0, 0, Width, Height).Contains(rect))
            {
                throw new ArgumentOutOfRangeException("rect");
            }
            // The view reuses this image's strides; a rect at left 10, top 5 with StrideX 3 and
            // StrideY 304 starts 5*304 + 10*3 = 1550 bytes in.
            var ret = new ImageRefImpl(rect.Width, rect.Height, Encoding, StrideX, StrideY, Ptr + rect.Top * StrideY + rect.Left * StrideX, this);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns another image that shares this image's pixels.
        /// </summary>
        public unsafe Image MakeSharedImage()
        {
            // Both images refer to the same pixels, so a write through either shows in the other.
            var ret = new Image((IntPtr)Module1.ShareNativeImage(ImageHandle.op_MemberSelection(m_pImage)));
            GC.KeepAlive(this);
            return ret;
        }
    }

    public partial class MovieWriter
    {
        /// <summary>
        /// Creates (or truncates) the movie file at outputUrl for frames of the given size and rate; Dispose closes it.
        /// </summary>
        public unsafe MovieWriter(Size size, string outputUrl, int fps, double quality)
        {
            m_pWriter = new NativeMovieWriter(Module1.CreateMovieWriter(size, outputUrl, fps, quality));
        }
    }

    public partial class HistogramHandle
    {
        private unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                Module1.Destroy(m_p);
                // The destructor runs before the 32-byte block is freed.
                Module1.delete(m_p, 32ul);
            }
            m_p = null;
        }
    }

    public partial class ImageRendererHandle
    {
        private unsafe void DeletePointer()
        {
            Module1.delete(m_p, 1ul);
            m_p = null;
        }
    }

    public partial class NativePlacerHandle
    {
        private unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                Module1.Destroy(m_p);
                Module1.delete(m_p, 16ul);
            }
            m_p = null;
        }
    }

    public partial class AnnotationPointer
    {
        private unsafe void DeletePointer()
        {
            if (m_p != null)
            {
                // The annotation slot is freed before its 8-byte block.
                Module1.FreeAnnotationHandle((AnnotationHandleSlot*)m_p);
                Module1.delete(m_p, 8ul);
            }
            m_p = null;
        }
    }
}
