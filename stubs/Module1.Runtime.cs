// Stand-in for the C++ runtime functions that Module1 calls: operator new and the
// aligned allocator (both on the process heap, freed by Module1.delete), the
// length error that std containers throw, round() and the Win32 string
// conversion. Also each translation unit's copy of the Gaussian FWHM-to-sigma factor,
// 2 * sqrt(2 * ln 2).
using System;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    internal static double fej, hit, hok, hyw, hzo, iam, iaz, ics, iea, ihb, iif, ikl, ilh, ins, iot, ipr, iss, iui, iux,
        ivr, iyy, izj, izz, jat, jbk, jci, jcx, jdt, jhj, jhw, jjt, jkt, jkz, jlt, jmf, jnr, jum;

    // operator new(size)
    internal static unsafe void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    // allocation of a large (aligned) block; freed by delete like any other
    internal static unsafe void* AllocateAligned(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    // std::_Xlength_error
    internal static void ThrowLengthError()
    {
        throw new InvalidOperationException("length_error: the requested length is too long");
    }

    // CRT round: halfway cases away from zero
    internal static double round(double value)
    {
        return Math.Round(value, MidpointRounding.AwayFromZero);
    }

    // Win32 MultiByteToWideChar: count (and write) the UTF-16 characters of a byte string, read as UTF-8 whatever the code page
    internal static unsafe int MultiByteToWideChar(uint codePage, uint flags, sbyte* str, int count, char* wide, int wideCount)
    {
        Encoding encoding = Encoding.UTF8;
        // Win32 reads a count of -1 as a null-terminated string; this stub passes a negative count
        // straight to the encoder, which throws.
        int length = encoding.GetCharCount((byte*)str, count);
        if (wide == null || wideCount == 0)
        {
            return length;
        }
        if (wideCount < length)
        {
            return 0;
        }
        return encoding.GetChars((byte*)str, count, wide, wideCount);
    }

    // std::forward
    internal static int Forward(int value)
    {
        return value;
    }

    internal static double Forward(double value)
    {
        return value;
    }

    // the sentinel node of an empty container: the stand-in containers have none
    internal static unsafe long ryc(std.OpaqueBlock40Allocator* self)
    {
        return 0L;
    }

    internal static unsafe long ryd(std.OpaqueBlock64Allocator* self)
    {
        return 0L;
    }
}
