/*
 * Sequential eight-byte struct holding one long; Destroy reinterprets its address as a NativeSlot
 * and passes it to Module1.FreeGcHandle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost
{
    namespace Bind
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        unsafe struct BoundSlot
        {
            private long m_value;
            public static unsafe void Destroy(BoundSlot* slot) => Module1.FreeGcHandle((NativeSlot*)slot);
        }
    }
}
