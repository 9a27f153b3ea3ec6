/*
 * An eight-byte native value type whose static reset passes a pointer to it to
 * Module1.FreePhenomHandle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PhenomHandle
{
	private long m_value;


	public static unsafe void ResetPhenomHandle(PhenomHandle* handle)
	{
		Module1.FreePhenomHandle(handle);
	}
}
