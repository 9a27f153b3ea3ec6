// Stand-in for the native image types of the SydaLia C++ library: the 32-byte image
// reference {width, height, pixel type, bytes per pixel, bytes per row, data} and the
// views that share its layout, the image that owns a reference-counted pixel buffer,
// the histogram and its iterator, the tile placer, the deep-zoom pyramid and the
// annotation (a slot holding the managed annotation it was made from).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	public unsafe struct ImageRef
	{
		internal int Width;
		internal int Height;
		internal PixelType Type;
		internal int StrideX;
		internal int StrideY;
		internal byte* Data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal unsafe struct ConstImageRef
	{
		internal int Width;
		internal int Height;
		internal PixelType Type;
		internal int StrideX;
		internal int StrideY;
		internal byte* Data;
	}

	// An Image* is also its ImageRef*; Buffer points at the reference count, the pixels follow it.
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	public unsafe struct Image
	{
		internal ImageRef Ref;
		internal long* Buffer;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct Annotation
	{
	}

	// a 2x3 affine transformation
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[NativeCppClass]
	internal struct Transformation
	{
		internal double A11, A12, A13, A21, A22, A23;
	}

	namespace Processing
	{
		[StructLayout(LayoutKind.Sequential, Size = 32)]
		[NativeCppClass]
		public unsafe struct Histogram
		{
			internal int* Bins;
			internal int BinCount;
			internal double MinBinValue;
			internal double MaxBinValue;
		}
	}

	namespace Stitch
	{
		// which tiles of the grid have been added
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		public unsafe struct TrivialTilePlacer
		{
			internal int Rows;
			internal int Columns;
			internal byte* Added;
		}

		[StructLayout(LayoutKind.Sequential, Size = 48)]
		[NativeCppClass]
		internal struct PyramidImage
		{
			internal int TileSize;
			internal int Overlap;
			internal int Width;
			internal int Height;
			internal PixelType Type;
			internal double BlackLevel;
			internal double WhiteLevel;
			internal bool Interpolate;
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public unsafe struct NativeHistogramIterator
{
	internal int* Bin;
}

// The common layout of the typed views (ByteImageNative, NativeColorPixels, ...).
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal unsafe struct Memory2D
{
	internal int Width;
	internal int Height;
	internal SydaLia.PixelType Type;
	internal int StrideX;
	internal int StrideY;
	internal byte* Data;
}
