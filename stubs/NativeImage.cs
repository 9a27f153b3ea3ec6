// Stand-in for the native image types of the SydaLia C++ library: the 32-byte image
// reference {width, height, pixel type, bytes per pixel, bytes per row, data} and the
// views that share its layout, and the image that owns a reference-counted pixel buffer.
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
