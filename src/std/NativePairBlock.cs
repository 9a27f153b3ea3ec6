/*
 * A sixteen-byte native value type whose reset passes the same pointer, cast to two different
 * types, to Module1.ReleaseBlock.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativePairBlock
	{
		private long m_value;


		public static unsafe void ResetNativePairBlock(NativePairBlock* block)
		{
			Module1.ReleaseBlock((Block16Layout77*)block, (NativeBlockNode*)block);
		}
	}
}
