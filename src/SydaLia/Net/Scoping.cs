/*
 * Declares two public option enums and five internal eight-byte structs, each holding only a
 * private long handle that managed code cannot read.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
    /// <summary>
    /// Values follow declaration order, so PointSample is 0 and Bilinear is 1; reordering changes
    /// the numbers.
    /// </summary>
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

    /// <summary>
    /// Size = 8 matches the single long field exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct FiberCallbackHandle
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct PoreCallbackHandle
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
    internal struct MeasurementCallbackHandle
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
