// Stand-in for the native C++ types of the SydaLia C++ library that the managed half of SydaLia.Net
// points at. The native library is absent: each struct only reserves the size
// that the code's allocations and deletes give it.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct Acquisition
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AcquisitionSource
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct AcquisitionState
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct AngleAnnotation
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ArcAnnotation
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	public struct NativeColorMap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Block4_01
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct Block8A
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct SpectrometerHandleSlot
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct Block8C
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct Block8D
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ColorLabel
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ConstAnnotationVisitor
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct DatabarRenderer
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct DefaultDrawerFactory
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct DrawerFactory
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct EdsAcquisition
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct EdsEvent
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ElementBlock
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct LengthAnnotation
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct MovieWriter
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct PhenomInterface
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct PointerSlot
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SampleHolderCapability
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ScanOptions
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ScanSettings
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SpectralSettings
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct Spectrometer
	{
	}

	namespace App
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		public struct AsbestDetectionScanner
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		public struct AsbestFiberData
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		public struct AsbestFilterInfo
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct AsbestosFiberEdxConcentrations
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		public struct EdsEventAcquisition
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 32)]
		[NativeCppClass]
		public struct FilterImageFields
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 136)]
		[NativeCppClass]
		public struct ImageFieldResult
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct Levels
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		public struct SpectrometerCalibration
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct SpectrometerCalibrationPeakInfo
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct Thresholds
		{
		}

	}

	namespace ElementIdentification
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ImageCollection
		{
		}

	}

	namespace Logging
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct LogFilter
		{
		}

	}

	namespace Net
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct MeasurementReceiver
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ToCppString
		{
		}

		namespace Adapters
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			[NativeCppClass]
			internal struct LogFilterAdapter
			{
			}

		}

		namespace ai
		{
			namespace __l2
			{
				[StructLayout(LayoutKind.Sequential, Size = 1)]
				[NativeCppClass]
				internal struct LogFilterBinder
				{
				}

			}

		}

	}

	namespace Processing
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		public struct ImageRenderer
		{
		}

	}

	namespace RoughnessReconstruction
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct Project
		{
		}

	}

	namespace Scanning
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ScanLine
		{
		}

	}

	namespace Spectroscopy
	{
		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct ElementColor
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct Family
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct IdentifiedElement
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		internal struct Oxide
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 1)]
		[NativeCppClass]
		public struct QuantMap
		{
		}

	}

	namespace Stitch
	{
	}

	namespace ProcessChain
	{
	}

}
