// Stand-in for the native image functions of the SydaLia C++ library (image
// references and images, histogram, pyramid, tile placer, movie writer, annotations,
// std::function and std::list helpers). Memory comes from Module1.@new and goes back
// through Module1.delete.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    internal static unsafe int ConstImageRefWidth(SydaLia.ConstImageRef* image) { return image->Width; }
    internal static unsafe int ConstImageRefHeight(SydaLia.ConstImageRef* image) { return image->Height; }
    internal static unsafe SydaLia.PixelType ConstImageRefEncoding(SydaLia.ConstImageRef* image) { return image->Type; }
    internal static unsafe int ConstImageRefStrideX(SydaLia.ConstImageRef* image) { return image->StrideX; }
    internal static unsafe int ConstImageRefStrideY(SydaLia.ConstImageRef* image) { return image->StrideY; }
    internal static unsafe void* ConstImageRefPtr(SydaLia.ConstImageRef* image) { return image->Data; }
    internal static SydaLia.Net.PixelType ToManaged(SydaLia.PixelType value) { return (SydaLia.Net.PixelType)value; }

    // ImageRef(width, height, type, pixelSize, stride, data)
    internal static unsafe SydaLia.ImageRef* InitImageRef(SydaLia.ImageRef* self, int width, int height, SydaLia.PixelType type, int pixelSize, int stride, void* data)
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
        InitImageRef(&image->Ref, width, height, type, pixelSize, width * pixelSize, buffer + 1);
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

    // bytes per pixel
    internal static int PixelSize(System.Windows.Media.PixelFormat format) { return format.BitsPerPixel / 8; }

    // Transformation(a11, a12, a13, a21, a22, a23)
    internal static unsafe SydaLia.Transformation* InitTransformation(SydaLia.Transformation* self, double a11, double a12, double a13, double a21, double a22, double a23)
    {
        self->A11 = a11;
        self->A12 = a12;
        self->A13 = a13;
        self->A21 = a21;
        self->A22 = a22;
        self->A23 = a23;
        return self;
    }

    // address of pixel (x, y) of a view
    internal static unsafe byte* PixelAt(Memory2D* view, int y, int x)
    {
        return view->Data + (long)y * view->StrideY + (long)x * view->StrideX;
    }

    internal static SydaLia.PixelType ToPixelType(SydaLia.Net.PixelType value) { return (SydaLia.PixelType)value; }

    // new Histogram(binCount, minBinValue, maxBinValue): all bins zero
    internal static unsafe SydaLia.Processing.Histogram* CreateHistogram(int binCount, double minBinValue, double maxBinValue)
    {
        SydaLia.Processing.Histogram* histogram = (SydaLia.Processing.Histogram*)@new(32ul);
        histogram->Bins = (int*)@new(4ul * (ulong)binCount);
        histogram->BinCount = binCount;
        histogram->MinBinValue = minBinValue;
        histogram->MaxBinValue = maxBinValue;
        for (int i = 0; i < binCount; i++)
        {
            histogram->Bins[i] = 0;
        }
        return histogram;
    }

    internal static unsafe void Destroy(SydaLia.Processing.Histogram* self)
    {
        delete(self->Bins, 4ul * (ulong)self->BinCount);
        self->Bins = null;
    }

    // bins.at(index)
    internal static unsafe int* HistogramBinAt(SydaLia.Processing.Histogram* histogram, int index)
    {
        if (index < 0 || index >= histogram->BinCount)
        {
            // Where std::vector::at throws std::out_of_range for an index outside the bins, this
            // stub throws ArgumentOutOfRangeException instead.
            throw new ArgumentOutOfRangeException("index");
        }
        return histogram->Bins + index;
    }

    internal static unsafe int HistogramTotalCount(SydaLia.Processing.Histogram* histogram)
    {
        int total = 0;
        for (int i = 0; i < histogram->BinCount; i++)
        {
            total += histogram->Bins[i];
        }
        return total;
    }

    internal static unsafe double HistogramMinBinValue(SydaLia.Processing.Histogram* histogram) { return histogram->MinBinValue; }
    internal static unsafe double HistogramMaxBinValue(SydaLia.Processing.Histogram* histogram) { return histogram->MaxBinValue; }

    // the largest bin
    internal static unsafe int HistogramMax(SydaLia.Processing.Histogram* histogram)
    {
        int max = 0;
        for (int i = 0; i < histogram->BinCount; i++)
        {
            max = Math.Max(max, histogram->Bins[i]);
        }
        return max;
    }

    internal static unsafe int HistogramBinCount(SydaLia.Processing.Histogram* histogram) { return histogram->BinCount; }

    // new iterator at bin index (index == BinCount is the end)
    internal static unsafe NativeHistogramIterator* HistogramIterator(SydaLia.Processing.Histogram* histogram, int index)
    {
        NativeHistogramIterator* it = (NativeHistogramIterator*)@new(8ul);
        it->Bin = histogram->Bins + index;
        return it;
    }

    internal static unsafe int PyramidImageTileSize(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->TileSize; }
    internal static unsafe int PyramidImageOverlap(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->Overlap; }
    internal static unsafe int PyramidImageWidth(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->Width; }
    internal static unsafe int PyramidImageHeight(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->Height; }
    internal static unsafe SydaLia.PixelType PyramidImageEncoding(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->Type; }
    internal static unsafe double PyramidImageBlackLevel(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->BlackLevel; }
    internal static unsafe void PyramidImageBlackLevel(SydaLia.Stitch.PyramidImage* pyramid, double value) { pyramid->BlackLevel = value; }
    internal static unsafe double PyramidImageWhiteLevel(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->WhiteLevel; }
    internal static unsafe void PyramidImageWhiteLevel(SydaLia.Stitch.PyramidImage* pyramid, double value) { pyramid->WhiteLevel = value; }
    internal static unsafe bool PyramidImageInterpolate(SydaLia.Stitch.PyramidImage* pyramid) { return pyramid->Interpolate; }
    internal static unsafe void PyramidImageInterpolate(SydaLia.Stitch.PyramidImage* pyramid, bool value) { pyramid->Interpolate = value; }

    // ~std::function<void(double)>: the stand-in holds a GCHandle to an Action<double> in its first 8 bytes
    internal static unsafe void DestroyDoubleFunction(std.DoubleFunction* function)
    {
        IntPtr value = new IntPtr(*(long*)function);
        if (value != IntPtr.Zero)
        {
            ((GCHandle)value).Free();
        }
        *(long*)function = 0L;
    }

    // std::function<void(double)>::operator()
    internal static unsafe void InvokeDoubleFunction(std.DoubleFunction* function, double value)
    {
        // An empty function, whose slot holds zero, fails here with the InvalidOperationException
        // that the GCHandle conversion throws for IntPtr.Zero, where std::function::operator()
        // throws std::bad_function_call.
        GCHandle handle = (GCHandle)new IntPtr(*(long*)function);
        ((Action<double>)handle.Target).Invoke(value);
    }

    // std::list<ColorMapEntry> destructor and clear: the stand-in list never holds a node
    internal static unsafe void DestroyColorMapList(std.Block16Layout73* list, void* allocator) { }
    internal static unsafe void ClearColorMapList(std.ColorMapList* list) { }

    // new SydaLia::MovieWriter(size, url, fps, quality): creates (truncates) the output file, kept in a GCHandle;
    // the library offers no way to add frames, so nothing more is written
    internal static unsafe SydaLia.MovieWriter* CreateMovieWriter(SydaLia.Net.Size size, string outputUrl, int fps, double quality)
    {
        SydaLia.MovieWriter* writer = (SydaLia.MovieWriter*)@new(8ul);
        *(long*)writer = (long)(IntPtr)GCHandle.Alloc(new FileStream(outputUrl, FileMode.Create, FileAccess.Write));
        return writer;
    }

    // new TrivialTilePlacer(rows, columns): no tile added yet
    internal static unsafe SydaLia.Stitch.TrivialTilePlacer* CreateTilePlacer(int rows, int columns)
    {
        SydaLia.Stitch.TrivialTilePlacer* placer = (SydaLia.Stitch.TrivialTilePlacer*)@new(16ul);
        placer->Rows = rows;
        placer->Columns = columns;
        placer->Added = (byte*)@new((ulong)(rows * columns));
        for (int i = 0; i < rows * columns; i++)
        {
            placer->Added[i] = 0;
        }
        return placer;
    }

    internal static unsafe void Destroy(SydaLia.Stitch.TrivialTilePlacer* self)
    {
        delete(self->Added, (ulong)(self->Rows * self->Columns));
        self->Added = null;
    }

    internal static unsafe void AddTile(SydaLia.Stitch.TrivialTilePlacer* placer, int row, int column)
    {
        placer->Added[row * placer->Columns + column] = 1;
    }

    internal static unsafe bool IsTileAdded(SydaLia.Stitch.TrivialTilePlacer* placer, int row, int column)
    {
        return placer->Added[row * placer->Columns + column] != 0;
    }

    // the native copy of an annotation: a slot holding the managed annotation
    internal static unsafe SydaLia.Annotation* CreateAnnotation(SydaLia.Net.Annotation annotation)
    {
        SydaLia.Annotation* native = (SydaLia.Annotation*)@new(8ul);
        SetAnnotation(AllocAnnotationHandle((AnnotationHandleSlot*)native), annotation);
        return native;
    }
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

        // ~MovieWriter(): closes the output file
        internal static void DestroyMovieWriter(SydaLia.MovieWriter* writer)
        {
            GCHandle handle = (GCHandle)new IntPtr(*(long*)writer);
            ((FileStream)handle.Target).Dispose();
            handle.Free();
            *(long*)writer = 0L;
        }
    }
}
