using System;
using System.Runtime.Serialization;

namespace SydaLia.Net
{
    public partial class ImageRef
    {
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            throw new NotImplementedException();
        }
    }

    public partial class ImageRefImpl
    {
        public ImageRefImpl(int width, int height, PixelType encoding, int strideX, int strideY, IntPtr data)
        {
            throw new NotImplementedException();
        }
    }

    public partial class ImageHandle
    {
        private void Delete()
        {
            throw new NotImplementedException();
        }
    }

    public partial class Image
    {
        internal Image(IntPtr nativeImage)
        {
            throw new NotImplementedException();
        }

        public ImageRef MakeRef(Rectangle rect)
        {
            throw new NotImplementedException();
        }

        public Image MakeSharedImage()
        {
            throw new NotImplementedException();
        }
    }

    public partial class MovieWriter
    {
        public MovieWriter(Size size, string outputUrl, int fps, double quality)
        {
            throw new NotImplementedException();
        }
    }

    public partial class HistogramHandle
    {
        private void DeletePointer()
        {
            throw new NotImplementedException();
        }
    }

    public partial class ImageRendererHandle
    {
        private void DeletePointer()
        {
            throw new NotImplementedException();
        }
    }

    public partial class NativePlacerHandle
    {
        private void zlj()
        {
            throw new NotImplementedException();
        }
    }

    public partial class AnnotationPointer
    {
        private void vhr()
        {
            throw new NotImplementedException();
        }
    }
}
