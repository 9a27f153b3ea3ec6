using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
    public enum InterpolationMethod
    {
        PointSample,
        Bilinear,
    }

    public enum MagnificationStyle
    {
        Phenom,
        Polaroid
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeEventHandle
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferHandle
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeStreamHandle
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeImageHandle
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeSessionHandle
    {
        private long handle;
    }
}
