// Stand-in for the native C++ types of boost (function, bind, signals2, variant) that the managed half of SydaLia.Net
// points at. The native library is absent: each struct only reserves the size
// that the code's allocations and deletes give it.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace boost
{
	/// <summary>
	/// Each struct here has an empty body that only reserves a fixed number of bytes, with no
	/// fields, constructors, destructors or member functions. Boost's function, bind and signals2
	/// types store callables and run them, but nothing here does any of that. Only the reserved
	/// size takes part in layouts that embed these structs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct BoundFunction01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct BoundFunction02
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct BoundWrapper01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct BoundWrapper02
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct InlineBlock16_01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct InlineBlock16_02
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct InlineBlock16_04
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct InlineBlock16_106
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct InlineBlock24_01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct InlineBlock24_02
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct has_fallback_type_
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeFlag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeHolderA
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeHolderB
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder02
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder03
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder04
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder05
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder06
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder07
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder08
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder09
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder10
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder11
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder12
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder13
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder14
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder15
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder16
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder17
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SlotHolder18
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwe
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwm
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwn
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwo
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bws
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwt
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwu
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bww
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bwz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxa
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxe
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxm
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxn
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxo
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxs
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxt
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxu
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bxz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bya
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bye
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct byl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct bym
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cfo
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cfq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cfz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cgc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cia
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cib
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cie
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cif
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cmp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cmu
	{
	}

	namespace Bind
	{
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_01
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_02
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_03
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_04
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_05
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_06
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_07
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_08
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_09
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct AcquisitionBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_11
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct DetectorMixFactorsBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_13
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_14
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct MultiStageActualsBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_16
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct BindBlock16_17
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct ScanSettingsBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct SemViewingModeBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct SemViewingModeExBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct ScanOptionsBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct StageModeAndPositionBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct StageStrokeBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct StemSegmentSelectionBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot05
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot06
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot07
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot08
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot09
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot10
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot11
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot12
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot13
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot14
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot15
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot16
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot17
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot18
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot19
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot20
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot21
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct Buffer16Slot22
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[NativeCppClass]
		internal struct MultiStageCapabilitiesBinder
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot01
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot02
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot03
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot04
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot05
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot06
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot07
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot08
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot09
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot10
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot11
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot12
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot14
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct Handle8Slot15
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ScannerSlot
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct cfp
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct cmr
		{
		}

	}

	namespace detail
	{
		/// <summary>
		/// In boost, shared_count holds a pointer to a shared reference-count block and raises or
		/// lowers that count on copy and destruction. Here it has no pointer, reserves one byte and
		/// counts nothing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct shared_count
		{
		}

		namespace function
		{
			/// <summary>
			/// In boost, function_buffer is a union of object-pointer, function-pointer and
			/// member-function-pointer storage, so it is several pointers wide. Here it is a single
			/// empty byte that can hold no callable.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct function_buffer
			{
			}

		}

		namespace variant
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct apply_visitor_unrolled
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct bqs
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct buv
			{
			}

		}

	}

	namespace mpl
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct aco
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ces
		{
		}

	}

	namespace signals2
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct adn
		{
		}

		/// <summary>
		/// In boost, a signals2 connection keeps a weak pointer to the connection body and can
		/// disconnect or query its slot. Here it is one empty byte with no state and no disconnect.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct connection
		{
		}

		/// <summary>
		/// The 40 bytes match a Windows critical section on a 64-bit build. The boost mutex
		/// initializes such a section in its constructor and enters and leaves it on lock and
		/// unlock. This struct does none of that, so the bytes are reserved but never set up or
		/// locked.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		[NativeCppClass]
		internal struct mutex
		{
		}

		/// <summary>
		/// In boost, slot_base has a virtual destructor and keeps the list of tracked objects that
		/// can expire a slot. Here it is one empty byte with no tracking and no virtual functions.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct slot_base
		{
		}

		namespace detail
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl01
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl02
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl03
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl04
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl05
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl06
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl07
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl08
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl09
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl10
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl11
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl12
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl13
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl14
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl15
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl16
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl17
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl18
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl19
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl20
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct SlotImpl21
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct alm
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct scope_guard_impl_base
			{
			}

			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct tracked_objects_visitor
			{
			}

			namespace SignalImplA
			{
				[StructLayout(LayoutKind.Sequential, Size = 1)]
				[NativeCppClass]
				internal struct members_type
				{
				}

			}

			namespace SignalImplB
			{
				[StructLayout(LayoutKind.Sequential, Size = 1)]
				[NativeCppClass]
				internal struct members_type
				{
				}

			}

		}

	}

}
