// Stand-in for the native C++ types of the SydaLia C++ library's EDX, roughness,
// asbestos and logging parts (and the std::string and std::vector they use) whose
// fields the native stand-ins in Module1.Edx.cs read or write. Layouts are the
// stand-in's own; sizes follow the code's allocations and deletes.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// the native spectrum view: channel counts (not owned) with their energy calibration
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal unsafe struct EdsAcquisitionView
{
	public double Offset;
	public double Dispersion;
	public int* Counts;
	public long ChannelCount;
}

// derives from EdsAcquisitionView
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct EdxLineSpectrumView
{
	public EdsAcquisitionView View;
}

namespace std
{
	// std::string: a 16-byte inline buffer, or a pointer when the capacity exceeds it
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal unsafe struct StdString
	{
		public fixed sbyte Buffer[16];
		public ulong Size;
		public ulong Capacity;
	}

	// std::vector<shared_ptr<RoughnessReconstruction::Measurement>>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal unsafe struct MeasurementVector
	{
		public SharedMeasurement* First;
		public SharedMeasurement* Last;
		public SharedMeasurement* End;
	}
}

namespace SydaLia.Spectroscopy
{
	// an element by atomic number
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Element
	{
		public int Z;
	}

	[StructLayout(LayoutKind.Sequential, Size = 368)]
	[NativeCppClass]
	internal struct GridSpectrum
	{
		public ulong Width;
		public ulong Height;
		public ulong ChannelCount;
	}

	[StructLayout(LayoutKind.Sequential, Size = 272)]
	[NativeCppClass]
	internal struct LineSpectrum
	{
		public ulong PointCount;
		public ulong ChannelCount;
	}
}

namespace SydaLia.RoughnessReconstruction
{
	// owns its lines: std::vector<LineD>
	[StructLayout(LayoutKind.Sequential, Size = 256)]
	[NativeCppClass]
	internal unsafe struct Measurement
	{
		public SydaLia.Net.LineD* LinesFirst;
		public SydaLia.Net.LineD* LinesLast;
		public SydaLia.Net.LineD* LinesEnd;
	}
}

namespace SydaLia.App
{
	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct FiberMeasurementData
	{
		public int LabelNumber;
		public byte IsValid;
		public double Length;
		public double Width;
	}

	[StructLayout(LayoutKind.Sequential)]
	[NativeCppClass]
	internal struct PoreMeasurementData
	{
		public int LabelNumber;
		public byte IsValid;
		public double Area;
	}
}
