// Stand-in for the native C++ types of the global namespace (3-letter and block types), msclr and the unnamed helpers that the managed half of SydaLia.Net
// points at. The native library is absent: each struct only reserves the size
// that the code's allocations and deletes give it.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct SharedRoughnessProject
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout43
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout44
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout45
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout46
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout47
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout48
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout49
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout50
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout51
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout52
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout53
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout54
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout55
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout56
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout57
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout58
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout59
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout60
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout61
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout62
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout63
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout64
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout65
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout66
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout67
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout68
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout69
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout70
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout71
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Block16Layout72
{
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct Block56Layout15
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnnotationHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PhenomInterfaceHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8H
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LogFilterHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item01
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item02
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item03
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item04
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item05
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item06
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item07
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item08
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item09
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item10
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item11
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item12
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item14
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item15
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item16
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item17
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item18
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item19
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item20
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item21
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item22
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item23
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item24
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item25
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8Item29
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EventReceiverHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Block8K
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FiberCallbackHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PoreCallbackHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StatusCallbackHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MeasurementCallbackHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleActionHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BitmapHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BitmapDataHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ValueTypeHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WriteableBitmapHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct ByteImageNative
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CompositionByWeights
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EdsJobAnalyzerHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct FloatImageNative
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ImageSourceHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_101
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_105
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_39
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_41
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_43
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_45
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_47
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_49
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_51
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_53
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_55
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_57
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_59
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_61
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_63
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_65
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_67
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_69
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_71
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_73
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_75
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_77
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_79
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_81
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_83
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_85
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_87
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_89
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_91
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_93
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_95
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_97
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct InlineBlock16_99
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct NativeColorPixels
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct NativeColorPixelsB
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct NativeColorPixelsC
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct NativeColorPixelsD
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct NativeMeasurementIterator
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct NativeViewData
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ScannerHandleSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct UShortImageNative
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _Exact_args_t
{
}

/// <summary>
/// This stub has one byte and no fields. The Windows RTL_CRITICAL_SECTION has the debug info, lock
/// count, recursion count, owning thread, lock semaphore and spin count fields, and takes 24 bytes
/// on 32-bit and 40 bytes on 64-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct LoginEventAllocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState1
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState2
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState3
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState4
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState5
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState6
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState7
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState8
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState9
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState10
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState11
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState12
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState13
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState14
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState15
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState16
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState17
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState18
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState19
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState20
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState21
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState22
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState23
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState24
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState25
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState26
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState27
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState28
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState29
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState30
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState31
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct SignalState32
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct invocation_state
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Block24Allocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef32
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef31
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef30
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef29
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef28
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef27
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef26
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef25
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef24
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef23
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef22
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef21
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef20
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef19
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef18
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef17
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef16
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef15
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef14
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef13
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef12
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef11
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef10
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef9
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef8
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef7
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef6
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef5
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef4
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef3
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef2
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SignalRef1
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct VacuumChargeReductionAllocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SampleHolderCapabilityAllocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MultiStageAxisCapabilityAllocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Block16Allocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Block56Allocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct bmn
{
}

namespace msclr
{
	namespace interop
	{
		namespace details
		{
			[StructLayout(LayoutKind.Sequential, Size = 8)]
			[NativeCppClass]
			internal struct DetailBlock8_01
			{
			}

		}

	}

}

namespace q
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}

}

namespace s
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}

}

namespace u
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}

}

namespace w
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}

}

namespace z
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}

}

namespace unnamed
{
	namespace file
	{
	}

}
