/*
 * An 8-byte sequential struct holding one long, whose Destroy passes the slot pointer to
 * Module1.FreeGcHandle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
unsafe struct NativeSlot
{
    private long m_value;
    public static unsafe void Destroy(NativeSlot* slot) => Module1.FreeGcHandle(slot);
}
