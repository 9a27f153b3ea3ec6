/*
 * An eight-byte native value type whose reset reinterprets its pointer as PhenomHandle* and sends
 * it down the same FreePhenomHandle path.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace boost.Bind
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct NativeBindBlock
	{
		private long m_value;


		public static unsafe void ResetNativeBindBlock(NativeBindBlock* block)
		{
			Module1.FreePhenomHandle((PhenomHandle*)block);
		}
	}
}
