// Stand-in for the native image functions of the SydaLia C++ library (image
// references, histogram, pyramid, std::function and std::list helpers).
using System;

internal partial class Module1
{
    internal static unsafe int tuf(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static unsafe int tug(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.PixelType tuh(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static unsafe int tui(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static unsafe int tuj(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static unsafe void* tuk(SydaLia.ConstImageRef* image) { throw new NotImplementedException(); }
    internal static SydaLia.Net.PixelType kha(SydaLia.PixelType value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.PixelType kgw(SydaLia.PixelType value) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.ImageRef* ttu(SydaLia.ImageRef* self, int width, int height, SydaLia.PixelType type, int pixelSize, int stride, void* data) { throw new NotImplementedException(); }
    internal static int lol(System.Windows.Media.PixelFormat format) { throw new NotImplementedException(); }
    internal static SydaLia.PixelType lok(System.Windows.Media.PixelFormat format) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.Transformation* tso(SydaLia.Transformation* self, double a11, double a12, double a13, double a21, double a22, double a23) { throw new NotImplementedException(); }
    internal static SydaLia.PixelType ToPixelType(SydaLia.Net.PixelType value) { throw new NotImplementedException(); }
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
        internal static void Delete(void* p, ulong size) { throw new NotImplementedException(); }
        internal static bool ImageRefIsEmpty(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int ImageRefWidth(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int ImageRefHeight(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int ImageRefPixelCount(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int ImageRefStrideX(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int ImageRefStrideY(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static SydaLia.PixelType ImageRefEncoding(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static SydaLia.Net.PixelType ToPixelType(SydaLia.PixelType value) { throw new NotImplementedException(); }
        internal static void* ImageRefPtr(SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static void ImageRefGetConstImageRef(SydaLia.ConstImageRef* result, SydaLia.ImageRef* image) { throw new NotImplementedException(); }
        internal static int GetWidth(Memory2D* view) { throw new NotImplementedException(); }
        internal static int GetHeight(Memory2D* view) { throw new NotImplementedException(); }
        internal static int Memory2DWidth(Memory2D* view) { throw new NotImplementedException(); }
        internal static int Memory2DHeight(Memory2D* view) { throw new NotImplementedException(); }
        internal static void DestroyMovieWriter(SydaLia.MovieWriter* writer) { throw new NotImplementedException(); }
    }
}
