// Stand-in for the native image functions of the SydaLia C++ library (image
// references, histogram, pyramid, std::function and std::list helpers).
using System;
using System.Threading;

internal partial class Module1
{
    internal static unsafe int tuf(SydaLia.ConstImageRef* image) { return image->Width; }
    internal static unsafe int tug(SydaLia.ConstImageRef* image) { return image->Height; }
    internal static unsafe SydaLia.PixelType tuh(SydaLia.ConstImageRef* image) { return image->Type; }
    internal static unsafe int tui(SydaLia.ConstImageRef* image) { return image->StrideX; }
    internal static unsafe int tuj(SydaLia.ConstImageRef* image) { return image->StrideY; }
    internal static unsafe void* tuk(SydaLia.ConstImageRef* image) { return image->Data; }
    internal static SydaLia.Net.PixelType kha(SydaLia.PixelType value) { return (SydaLia.Net.PixelType)value; }
    internal static SydaLia.Net.PixelType kgw(SydaLia.PixelType value) { return (SydaLia.Net.PixelType)value; }
    // ImageRef(width, height, type, pixelSize, stride, data)
    internal static unsafe SydaLia.ImageRef* ttu(SydaLia.ImageRef* self, int width, int height, SydaLia.PixelType type, int pixelSize, int stride, void* data)
    {
        self->Width = width;
        self->Height = height;
        self->Type = type;
        self->StrideX = pixelSize;
        self->StrideY = stride;
        self->Data = (byte*)data;
        return self;
    }
    // bytes per pixel of each pixel type
    internal static int PixelSize(SydaLia.PixelType type)
    {
        switch (type)
        {
            case SydaLia.PixelType.Gray8:
                return 1;
            case SydaLia.PixelType.Gray16:
                return 2;
            case SydaLia.PixelType.Rgb24:
            case SydaLia.PixelType.Bgr24:
                return 3;
            case SydaLia.PixelType.ComplexFloat:
            case SydaLia.PixelType.ComplexFloatHalfEven:
            case SydaLia.PixelType.ComplexFloatHalfOdd:
                return 8;
            default:
                return 4;
        }
    }

    // new SydaLia::Image(width, height, type): owns a new pixel buffer, zero-filled unless fill is false
    internal static unsafe SydaLia.Image* CreateNativeImage(int width, int height, SydaLia.PixelType type, bool fill = true)
    {
        int pixelSize = PixelSize(type);
        ulong bytes = (ulong)width * (ulong)height * (ulong)pixelSize;
        long* buffer = (long*)@new(8ul + bytes);
        *buffer = 1L;
        if (fill)
        {
            byte* pixels = (byte*)(buffer + 1);
            for (ulong i = 0; i < bytes; i++)
            {
                pixels[i] = 0;
            }
        }
        SydaLia.Image* image = (SydaLia.Image*)@new(40ul);
        ttu(&image->Ref, width, height, type, pixelSize, width * pixelSize, buffer + 1);
        image->Buffer = buffer;
        return image;
    }

    // new SydaLia::Image(*image): another owner of the same pixel buffer
    internal static unsafe SydaLia.Image* ShareNativeImage(SydaLia.Image* image)
    {
        SydaLia.Image* copy = (SydaLia.Image*)@new(40ul);
        *copy = *image;
        Interlocked.Increment(ref *image->Buffer);
        return copy;
    }

    // ~Image(): the last owner frees the pixel buffer
    internal static unsafe void Destroy(SydaLia.Image* self)
    {
        if (Interlocked.Decrement(ref *self->Buffer) == 0L)
        {
            delete(self->Buffer, 8ul + (ulong)self->Ref.StrideY * (ulong)self->Ref.Height);
        }
        self->Buffer = null;
    }

    internal static int lol(System.Windows.Media.PixelFormat format) { throw new NotImplementedException(); }
    internal static SydaLia.PixelType lok(System.Windows.Media.PixelFormat format) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.Transformation* tso(SydaLia.Transformation* self, double a11, double a12, double a13, double a21, double a22, double a23) { throw new NotImplementedException(); }
    internal static SydaLia.PixelType ToPixelType(SydaLia.Net.PixelType value) { return (SydaLia.PixelType)value; }
    internal static unsafe int* HistogramBinAt(SydaLia.Processing.Histogram* histogram, int index) { throw new NotImplementedException(); }
    internal static unsafe int HistogramTotalCount(SydaLia.Processing.Histogram* histogram) { throw new NotImplementedException(); }
    internal static unsafe double HistogramMinBinValue(SydaLia.Processing.Histogram* histogram) { throw new NotImplementedException(); }
    internal static unsafe double HistogramMaxBinValue(SydaLia.Processing.Histogram* histogram) { throw new NotImplementedException(); }
    internal static unsafe int HistogramMax(SydaLia.Processing.Histogram* histogram) { throw new NotImplementedException(); }
    internal static unsafe int HistogramBinCount(SydaLia.Processing.Histogram* histogram) { throw new NotImplementedException(); }
    internal static unsafe int ush(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe int usi(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe int usk(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe int usl(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.PixelType usn(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe double usq(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe void usq(SydaLia.Stitch.PyramidImage* pyramid, double value) { throw new NotImplementedException(); }
    internal static unsafe double usr(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe void usr(SydaLia.Stitch.PyramidImage* pyramid, double value) { throw new NotImplementedException(); }
    internal static unsafe bool uss(SydaLia.Stitch.PyramidImage* pyramid) { throw new NotImplementedException(); }
    internal static unsafe void uss(SydaLia.Stitch.PyramidImage* pyramid, bool value) { throw new NotImplementedException(); }
    internal static unsafe void lro(std.NativeBlock64N34* function) { throw new NotImplementedException(); }
    internal static unsafe void tns(std.NativeBlock64N34* function, double value) { throw new NotImplementedException(); }
    internal static double ssi(double value) { throw new NotImplementedException(); }
    internal static unsafe void lil(std.Block16Layout73* list, void* allocator) { throw new NotImplementedException(); }
    internal static unsafe void lig(std.ow* list) { throw new NotImplementedException(); }
}

namespace SydaLia
{
    internal static unsafe partial class NativeMethods
    {
        internal static void Delete(void* p, ulong size) { Module1.delete(p, size); }
        internal static bool ImageRefIsEmpty(SydaLia.ImageRef* image) { return image->Width == 0 || image->Height == 0 || image->Data == null; }
        internal static int ImageRefWidth(SydaLia.ImageRef* image) { return image->Width; }
        internal static int ImageRefHeight(SydaLia.ImageRef* image) { return image->Height; }
        internal static int ImageRefPixelCount(SydaLia.ImageRef* image) { return image->Width * image->Height; }
        internal static int ImageRefStrideX(SydaLia.ImageRef* image) { return image->StrideX; }
        internal static int ImageRefStrideY(SydaLia.ImageRef* image) { return image->StrideY; }
        internal static SydaLia.PixelType ImageRefEncoding(SydaLia.ImageRef* image) { return image->Type; }
        internal static SydaLia.Net.PixelType ToPixelType(SydaLia.PixelType value) { return (SydaLia.Net.PixelType)value; }
        internal static void* ImageRefPtr(SydaLia.ImageRef* image) { return image->Data; }
        internal static void ImageRefGetConstImageRef(SydaLia.ConstImageRef* result, SydaLia.ImageRef* image) { *result = *(SydaLia.ConstImageRef*)image; }
        internal static int GetWidth(Memory2D* view) { return view->Width; }
        internal static int GetHeight(Memory2D* view) { return view->Height; }
        internal static int Memory2DWidth(Memory2D* view) { return view->Width; }
        internal static int Memory2DHeight(Memory2D* view) { return view->Height; }
        internal static void DestroyMovieWriter(SydaLia.MovieWriter* writer) { throw new NotImplementedException(); }
    }
}
