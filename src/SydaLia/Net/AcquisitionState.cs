/*
 * Stores the settings recorded for an acquisition and wraps the objects built around them.
 * AcquisitionState keeps instrument, beam, detector, stage and display values as plain properties,
 * and its segment checks read the detector segment array to recognize fixed on/off/invert
 * patterns. XML conversion goes through extension methods that hand the work to Module1. An image
 * wrapper pairs an image with that record and uses its databar height to split the picture into an
 * image area and a bar at the bottom. The handle and pointer classes own managed objects or native
 * pointers and give them up on Dispose, unless release() has first handed ownership to the caller.
 */
using msclr;
using SydaLia.Net;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Drawing;
using System.Windows.Media;
using std;

namespace SydaLia.Net
{
	/// <summary>
	/// Each node class passes itself to the visitor after a cast to a concrete annotation type. The
	/// cast decides which Visit overload runs, and an object that is not of that type throws
	/// InvalidCastException instead of reaching the visitor.
	/// </summary>
	public class LengthAnnotationNode : Annotation
	{
		public override void Accept(AnnotationVisitor v)
		{
			v.Visit((LengthAnnotation)this);
		}
	};
	public class TextAnnotationNode : Annotation
	{
		public override void Accept(AnnotationVisitor v)
		{
			v.Visit((TextAnnotation)this);
		}
	};
	public class AngleAnnotationNode : Annotation
	{
		public override void Accept(AnnotationVisitor v)
		{
			v.Visit((AngleAnnotation)this);
		}
	};
	public class ArcAnnotationNode : Annotation
	{
		public override void Accept(AnnotationVisitor v)
		{
			v.Visit((ArcAnnotation)this);
		}
	};
/// <summary>
/// Pairs a System.Drawing color with a text label; both fields are public and can be reassigned
/// after construction.
/// </summary>
public class ColorLabel
{
	public System.Drawing.Color Color;
	public string Label;

	public ColorLabel(System.Drawing.Color color, string label)
	{
		this.Color = color;
		this.Label = label;
	}
};

/// <summary>
/// Holds the settings with no validation and no derived values: each property reads or writes its
/// backing field directly, so a record can be left partly filled. Arrays and the dictionary are
/// stored by reference, so changing an array after passing it in also changes what the segment
/// checks see.
/// </summary>
public class AcquisitionState {

	private AcquisitionType m_AcquisitionType;
	private string m_InstrumentType;
	private string m_InstrumentEdition;
	private string m_ScanHW;
	private string m_AcqHW;
	private string m_SoftwareVersion;
	private string m_InstrumentID;
	private string m_ApplicationID;
	/// <summary>
	/// Number of rows taken by the databar at the bottom of the full image; the image wrapper
	/// splits the picture only when this is above zero.
	/// </summary>
	private int m_DatabarHeight;
	private uint m_DatabarFields;
	private string m_DatabarLabel;
	private double m_DisplayWidth;
	private SizeD m_PixelSize;

	private DateTime m_Time;
	private string m_CurrentUser;
	private Vector2D m_SourceTilt;
	private Vector2D m_Stigmator;
	private int m_Integrations;
	private PointD m_Position;
	private double m_Rotation;
	private double m_Dwelltime;
	private double m_WorkingDistance;
	private double m_SourceTime;
	
	private double m_HighVoltage, m_EmissionCurrent;
	private string m_EmissionCurrentPresetName;
	private double m_FilamentPower;
	
	/// <summary>
	/// Read through the IndexOfSegment fields. The segment checks need at least four entries and
	/// treat a shorter array as matching no pattern.
	/// </summary>
	private DetectorSegment[] m_Segments;
	private DetectorMode m_Detector;
	private DetectorMixFactors m_DetectorMix;
	private double m_AppliedContrast, m_AppliedBrightness, m_AppliedGamma, m_DisplayBlackLevel, m_DisplayWhiteLevel;
	
	private int m_SampleHolderType;
	private string m_SampleHolderID;
	
	private double m_SpotSize;
	private string m_SpotPresetName;
	
	private PointD m_BeamShift;
	
	private PointD m_ScanCenter;
	private double m_ScanScale;
	private int m_Interlace;
	
	private double m_BsdGain;
	private double m_BsdOffset;
	private double m_BsdMixFactor;
	
	private double m_SedGain;
	private double m_SedOffset;
	private double m_SedScintillatorVoltage;
	private double m_SedMixFactor;

	/// <summary>
	/// Holds a value per stage axis id; it stays null until a caller assigns a dictionary.
	/// </summary>
	private Dictionary<MultiStageAxisId, double> m_MultiStage;

	private double m_SampleRadius;
	private double m_SampleHeight;
	private double m_SamplePressureEstimate;

	private string m_SourceId;
	
	private Rectangle m_CropHint;

	private Annotation[] m_Annotations;
	private ColorLabel[] m_ColorLabels;
	private double m_StemMixFactor;
	private StemSegmentSelection m_StemSegmentSelection;

	public AcquisitionType AcquisitionType
	{
		get
		{
			return m_AcquisitionType;
		}
		set
		{
			m_AcquisitionType = value;
		}
	}
	public string InstrumentType
	{
		get
		{
			return m_InstrumentType;
		}
		set
		{
			m_InstrumentType = value;
		}
	}
	public string InstrumentEdition
	{
		get
		{
			return m_InstrumentEdition;
		}
		set
		{
			m_InstrumentEdition = value;
		}
	}
	public string ScanHW
	{
		get
		{
			return m_ScanHW;
		}
		set
		{
			m_ScanHW = value;
		}
	}

	public string AcqHW
	{
		get
		{
			return m_AcqHW;
		}
		set
		{
			m_AcqHW = value;
		}
	}
	public string SoftwareVersion
	{
		get
		{
			return m_SoftwareVersion;
		}
		set
		{
			m_SoftwareVersion = value;
		}
	}
	public string InstrumentID
	{
		get
		{
			return m_InstrumentID;
		}
		set
		{
			m_InstrumentID = value;
		}
	}
	public string ApplicationID
	{
		get
		{
			return m_ApplicationID;
		}
		set
		{
			m_ApplicationID = value;
		}
	}
	public int DatabarHeight
	{
		get
		{
			return m_DatabarHeight;
		}
		set
		{
			m_DatabarHeight = value;
		}
	}
	public uint DatabarFields
	{
		get
		{
			return m_DatabarFields;
		}
		set
		{
			m_DatabarFields = value;
		}
	}
	public string DatabarLabel
	{
		get
		{
			return m_DatabarLabel;
		}
		set
		{
			m_DatabarLabel = value;
		}
	}
	public double DisplayWidth
	{
		get
		{
			return m_DisplayWidth;
		}
		set
		{
			m_DisplayWidth = value;
		}
	}
	
	public SizeD PixelSize
	{
		get
		{
			return m_PixelSize;
		}
		set
		{
			m_PixelSize = value;
		}
	}
	public DateTime Time
	{
		get
		{
			return m_Time;
		}
		set
		{
			m_Time = value;
		}
	}
	public string CurrentUser
	{
		get
		{
			return m_CurrentUser;
		}
		set
		{
			m_CurrentUser = value;
		}
	}
	public Vector2D SourceTilt
	{
		get
		{
			return m_SourceTilt;
		}
		set
		{
			m_SourceTilt = value;
		}
	}
	public Vector2D Stigmator
	{
		get
		{
			return m_Stigmator;
		}
		set
		{
			m_Stigmator = value;
		}
	}
	public int Integrations
	{
		get
		{
			return m_Integrations;
		}
		set
		{
			m_Integrations = value;
		}
	}
	public PointD Position
	{
		get
		{
			return m_Position;
		}
		set
		{
			m_Position = value;
		}
	}
	public double Rotation
	{
		get
		{
			return m_Rotation;
		}
		set
		{
			m_Rotation = value;
		}
	}
	public double Dwelltime
	{
		get
		{
			return m_Dwelltime;
		}
		set
		{
			m_Dwelltime = value;
		}
	}
	public double WorkingDistance
	{
		get
		{
			return m_WorkingDistance;
		}
		set
		{
			m_WorkingDistance = value;
		}
	}
	public double SourceTime
	{
		get
		{
			return m_SourceTime;
		}
		set
		{
			m_SourceTime = value;
		}
	}
	public double HighVoltage
	{
		get
		{
			return m_HighVoltage;
		}
		set
		{
			m_HighVoltage = value;
		}
	}
	public double EmissionCurrent
	{
		get
		{
			return m_EmissionCurrent;
		}
		set
		{
			m_EmissionCurrent = value;
		}
	}
	public string EmissionCurrentPresetName
	{
		get
		{
			return m_EmissionCurrentPresetName;
		}
		set
		{
			m_EmissionCurrentPresetName = value;
		}
	}
	public double FilamentPower
	{
		get
		{
			return m_FilamentPower;
		}
		set
		{
			m_FilamentPower = value;
		}
	}
	public DetectorSegment[] Segments
	{
		get
		{
			return m_Segments;
		}
		set
		{
			m_Segments = value;
		}
	}
	public DetectorMode Detector
	{
		get
		{
			return m_Detector;
		}
		set
		{
			m_Detector = value;
		}
	}
	public DetectorMixFactors DetectorMix
	{
		get
		{
			return m_DetectorMix;
		}
		set
		{
			m_DetectorMix = value;
		}
	}
	public double AppliedContrast
	{
		get
		{
			return m_AppliedContrast;
		}
		set
		{
			m_AppliedContrast = value;
		}
	}
	public double AppliedBrightness
	{
		get
		{
			return m_AppliedBrightness;
		}
		set
		{
			m_AppliedBrightness = value;
		}
	}
	public double AppliedGamma
	{
		get
		{
			return m_AppliedGamma;
		}
		set
		{
			m_AppliedGamma = value;
		}
	}
	public double DisplayBlackLevel
	{
		get
		{
			return m_DisplayBlackLevel;
		}
		set
		{
			m_DisplayBlackLevel = value;
		}
	}
	public double DisplayWhiteLevel
	{
		get
		{
			return m_DisplayWhiteLevel;
		}
		set
		{
			m_DisplayWhiteLevel = value;
		}
	}
	public int SampleHolderType
	{
		get
		{
			return m_SampleHolderType;
		}
		set
		{
			m_SampleHolderType = value;
		}
	}
	public string SampleHolderID
	{
		get
		{
			return m_SampleHolderID;
		}
		set
		{
			m_SampleHolderID = value;
		}
	}
	public double SpotSize
	{
		get
		{
			return m_SpotSize;
		}
		set
		{
			m_SpotSize = value;
		}
	}
	public string SpotPresetName
	{
		get
		{
			return m_SpotPresetName;
		}
		set
		{
			m_SpotPresetName = value;
		}
	}
	public PointD BeamShift
	{
		get
		{
			return m_BeamShift;
		}
		set
		{
			m_BeamShift = value;
		}
	}
	public PointD ScanCenter
	{
		get
		{
			return m_ScanCenter;
		}
		set
		{
			m_ScanCenter = value;
		}
	}
	public double ScanScale
	{
		get
		{
			return m_ScanScale;
		}
		set
		{
			m_ScanScale = value;
		}
	}
	public int Interlace
	{
		get
		{
			return m_Interlace;
		}
		set
		{
			m_Interlace = value;
		}
	}
	public double BsdGain
	{
		get
		{
			return m_BsdGain;
		}
		set
		{
			m_BsdGain = value;
		}
	}
	public double BsdOffset
	{
		get
		{
			return m_BsdOffset;
		}
		set
		{
			m_BsdOffset = value;
		}
	}
	public double BsdMixFactor
	{
		get
		{
			return m_BsdMixFactor;
		}
		set
		{
			m_BsdMixFactor = value;
		}
	}
	public double SedGain
	{
		get
		{
			return m_SedGain;
		}
		set
		{
			m_SedGain = value;
		}
	}
	public double SedOffset
	{
		get
		{
			return m_SedOffset;
		}
		set
		{
			m_SedOffset = value;
		}
	}
	public double SedScintillatorVoltage
	{
		get
		{
			return m_SedScintillatorVoltage;
		}
		set
		{
			m_SedScintillatorVoltage = value;
		}
	}
	public double SedMixFactor
	{
		get
		{
			return m_SedMixFactor;
		}
		set
		{
			m_SedMixFactor = value;
		}
	}

	public Dictionary<MultiStageAxisId, double> MultiStage
	{
		get
		{
			return m_MultiStage;
		}
		set
		{
			m_MultiStage = value;
		}
	}

	public double SampleRadius
	{
		get
		{
			return m_SampleRadius;
		}
		set
		{
			m_SampleRadius = value;
		}
	}
	public double SampleHeight
	{
		get
		{
			return m_SampleHeight;
		}
		set
		{
			m_SampleHeight = value;
		}
	}
	public double SamplePressureEstimate
	{
		get
		{
			return m_SamplePressureEstimate;
		}
		set
		{
			m_SamplePressureEstimate = value;
		}
	}
	public string SourceId
	{
		get
		{
			return m_SourceId;
		}
		set
		{
			m_SourceId = value;
		}
	}
	
	public Rectangle CropHint
	{
		get
		{
			return m_CropHint;
		}
		set
		{
			m_CropHint = value;
		}
	}

	public Annotation[] Annotations
	{
		get { return m_Annotations; }
		set { m_Annotations = value; }
	}
	
	public ColorLabel[] ColorLabels
	{
		get { return m_ColorLabels; }
		set { m_ColorLabels = value; }
	}

	public double StemMixFactor
	{
		get { return m_StemMixFactor; }
		set { m_StemMixFactor = value; }
	}

	public StemSegmentSelection StemSegmentSelection
	{
		get { return m_StemSegmentSelection; }
		set { m_StemSegmentSelection = value; }
	}

	/// <summary>
	/// The segment checks read positions through these public, writable static fields, so
	/// reassigning one changes the mapping for every instance at once. The four values must stay
	/// distinct and below 4 to fit the length guard.
	/// </summary>
	public static int IndexOfSegmentD = 3;
	public static int IndexOfSegmentC = 2;
	public static int IndexOfSegmentB = 1;
	public static int IndexOfSegmentA = 0;

	/// <summary>
	/// True only when all four segments are On. The Length guard runs first and &amp;&amp;
	/// short-circuits, so an array of three entries returns false instead of throwing. A null array
	/// throws NullReferenceException, so Segments must be set before any check.
	/// </summary>
	public unsafe bool IsBsdAllSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.On;
	}

	/// <summary>
	/// True for A and B On with C and D Invert, as in {On, On, Invert, Invert}. The East-West check
	/// below swaps the roles of B and C, so {On, Invert, On, Invert} matches only that check.
	/// </summary>
	public unsafe bool IsBsdNorthSouthSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.Invert &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.Invert;
	}
	public unsafe bool IsBsdEastWestSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.Invert &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.Invert;
	}
	/// <summary>
	/// Each single-segment check needs exactly one position On and the other three Off. A pattern
	/// with any Invert entry, such as {On, Off, Off, Invert}, matches none of them.
	/// </summary>
	public unsafe bool IsBsdASegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.Off;
	}

	public unsafe bool IsBsdBSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.Off;
	}

	public unsafe bool IsBsdCSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.On &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.Off;
	}

	public unsafe bool IsBsdDSegment()
	{
		return m_Segments.Length >= 4 &&
			m_Segments[IndexOfSegmentA] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentB] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentC] == DetectorSegment.Off &&
			m_Segments[IndexOfSegmentD] == DetectorSegment.On;
	}
};

/// <summary>
/// Both FromXml overloads return the object built by Module1.AcquisitionStateFromXml, and ToXml
/// passes the state to Module1.AcquisitionStateToXml.
/// </summary>
public static class AcquisitionStateExt
{
	/// <summary>
	/// The extension form neither reads nor fills self. Callers must use the returned object,
	/// because calling it on an existing state leaves that state unchanged.
	/// </summary>
	public static AcquisitionState FromXml(this AcquisitionState self, string xml)
	{
		return Module1.AcquisitionStateFromXml(xml);
	}

	public static AcquisitionState FromXml(string xml)
	{
		return Module1.AcquisitionStateFromXml(xml);
	}

	public static string ToXml(this AcquisitionState self)
	{
		return Module1.AcquisitionStateToXml(self);
	}
};

}

namespace msclr
{
	/// <summary>
	/// Holds a detector segment array until Dispose or release. Disposing only drops the reference
	/// held here, so the array stays usable wherever else it is referenced.
	/// </summary>
	internal class DetectorSegmentArrayHandle : IDisposable
	{
		private SydaLia.Net.DetectorSegment[] m_handle;

		public DetectorSegmentArrayHandle(SydaLia.Net.DetectorSegment[] _ptr)
		{
			m_handle = _ptr;
		}

		public SydaLia.Net.DetectorSegment[] get()
		{
			return m_handle;
		}

		/// <summary>
		/// Hands the array to the caller and clears the field, so a later Dispose has nothing to
		/// drop.
		/// </summary>
		public SydaLia.Net.DetectorSegment[] release()
		{
			SydaLia.Net.DetectorSegment[] handle = m_handle;
			m_handle = null;
			return handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				m_handle = null;
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// On Dispose, the held dictionary is disposed only if it implements IDisposable. Call release
	/// first to keep the dictionary for the caller: release clears the field, so DestroyHandle then
	/// skips it.
	/// </summary>
	internal class MultiStageDictionaryHandle : IDisposable
	{
		private Dictionary<SydaLia.Net.MultiStageAxisId, double> m_handle;

		public MultiStageDictionaryHandle(Dictionary<SydaLia.Net.MultiStageAxisId, double> _ptr)
		{
			m_handle = _ptr;
		}

		public Dictionary<SydaLia.Net.MultiStageAxisId, double> op_MemberSelection()
		{
			return m_handle;
		}

		public Dictionary<SydaLia.Net.MultiStageAxisId, double> release()
		{
			Dictionary<SydaLia.Net.MultiStageAxisId, double> handle = m_handle;
			m_handle = null;
			return handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				// DestroyHandle does not clear the field, so a second Dispose reaches the held
				// object again.
				IDisposable disposable = m_handle as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Follows the same ownership rule for an AcquisitionState. Dispose passes the object to its
	/// IDisposable implementation when it has one, and release transfers it without that step.
	/// </summary>
	internal class AcquisitionStateHandle : IDisposable
	{
		private SydaLia.Net.AcquisitionState m_handle;

		public AcquisitionStateHandle(SydaLia.Net.AcquisitionState _ptr)
		{
			m_handle = _ptr;
		}

		public SydaLia.Net.AcquisitionState op_MemberSelection()
		{
			return m_handle;
		}

		public SydaLia.Net.AcquisitionState release()
		{
			SydaLia.Net.AcquisitionState handle = m_handle;
			m_handle = null;
			return handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				IDisposable disposable = m_handle as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace SydaLia.Net
{
	public unsafe partial class AnnotationPointer : IDisposable
	{
		/// <summary>
		/// Raw native annotation pointer owned by this object; null means nothing is owned.
		/// </summary>
		private SydaLia.Annotation* m_p;

		public AnnotationPointer()
		{
			m_p = null;
		}

		public AnnotationPointer(SydaLia.Annotation* p)
		{
			m_p = p;
		}

		/// <summary>
		/// Dispose(bool) ignores its flag, so both the finalizer and Dispose reach DeletePointer. A
		/// pointer that is never disposed still goes to DeletePointer when the object is collected.
		/// </summary>
		~AnnotationPointer()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			DeletePointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Wraps p in a temporary owner and swaps, so this object ends up holding p and the
		/// temporary holds the previous pointer. Disposing the temporary in finally then passes
		/// that previous pointer to DeletePointer. For that reason p must differ from the pointer
		/// already held.
		/// </summary>
		public void reset(SydaLia.Annotation* p)
		{
			AnnotationPointer temp = new AnnotationPointer(p);
			try
			{
				temp.swap(this);
			}
			finally
			{
				temp.Dispose();
			}
		}

		/// <summary>
		/// Gives up ownership without deleting: the caller gets the pointer, and this object's
		/// Dispose then sees null.
		/// </summary>
		public SydaLia.Annotation* release()
		{
			SydaLia.Annotation* p = m_p;
			m_p = null;
			return p;
		}

		/// <summary>
		/// Exchanges only the raw pointers and deletes nothing, which lets reset leave the deletion
		/// to the temporary.
		/// </summary>
		public void swap(AnnotationPointer sp)
		{
			SydaLia.Annotation* p = m_p;
			m_p = sp.m_p;
			sp.m_p = p;
		}
	}

public unsafe partial class ToCppAnnotationVisitor : AnnotationVisitor, IDisposable {
	/// <summary>
	/// Owns the native annotation built while visiting; GetAnnotation moves it out.
	/// </summary>
	private readonly AnnotationPointer m_pAnnotation;

	/// <summary>
	/// Retrieves the created annotation. This function may only be called once.
	/// </summary>
	internal unsafe IntPtr GetAnnotation() {
		// release clears the held pointer, so a second call returns IntPtr.Zero.
		IntPtr res = new IntPtr(m_pAnnotation.release());
		// Keeps the visitor reachable until release has returned, and through it the
		// AnnotationPointer and its finalizer. The finalizer therefore cannot run while the
		// pointer is being read.
		GC.KeepAlive(this);
		return res;
	}

	public void ReleaseManagedState() {
	}

	protected virtual void Dispose(bool disposing) {
		// Only explicit disposal reaches the AnnotationPointer here. If the visitor is collected
		// without Dispose, the pointer's own finalizer handles it.
		if (disposing) {
			((IDisposable)m_pAnnotation).Dispose();
		}
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
};
}

namespace msclr
{
	/// <summary>
	/// Owns a visitor and disposes it on Dispose. Take the annotation out with GetAnnotation first,
	/// because disposing the visitor passes any annotation still held to DeletePointer.
	/// </summary>
	internal class ToCppAnnotationVisitorHandle : IDisposable
	{
		private SydaLia.Net.ToCppAnnotationVisitor m_handle;

		public ToCppAnnotationVisitorHandle(SydaLia.Net.ToCppAnnotationVisitor _ptr)
		{
			m_handle = _ptr;
		}

		public SydaLia.Net.ToCppAnnotationVisitor get()
		{
			return m_handle;
		}

		public SydaLia.Net.ToCppAnnotationVisitor op_MemberSelection()
		{
			return m_handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				((IDisposable)m_handle).Dispose();
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Works like the segment array handle: disposal only drops the array reference, and release
	/// hands the array out.
	/// </summary>
	internal class AnnotationArrayHandle : IDisposable
	{
		private SydaLia.Net.Annotation[] m_handle;

		public AnnotationArrayHandle(SydaLia.Net.Annotation[] _ptr)
		{
			m_handle = _ptr;
		}

		public SydaLia.Net.Annotation[] get()
		{
			return m_handle;
		}

		public SydaLia.Net.Annotation[] release()
		{
			SydaLia.Net.Annotation[] handle = m_handle;
			m_handle = null;
			return handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				m_handle = null;
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Uses the same rules for color label arrays: Dispose drops the reference, and release
	/// transfers it to the caller.
	/// </summary>
	internal class ColorLabelArrayHandle : IDisposable
	{
		private SydaLia.Net.ColorLabel[] m_handle;

		public ColorLabelArrayHandle(SydaLia.Net.ColorLabel[] _ptr)
		{
			m_handle = _ptr;
		}

		public SydaLia.Net.ColorLabel[] get()
		{
			return m_handle;
		}

		public SydaLia.Net.ColorLabel[] release()
		{
			SydaLia.Net.ColorLabel[] handle = m_handle;
			m_handle = null;
			return handle;
		}

		private void DestroyHandle()
		{
			if (m_handle != null)
			{
				m_handle = null;
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace SydaLia.Net {
	/// <summary>
	/// Pairs a full image with optional metadata. When the metadata has a positive DatabarHeight,
	/// the picture splits into an upper image area and the bar below it. Otherwise the whole image
	/// is the image area and there is no bar.
	/// </summary>
	public class PhenomImage
	{
		public AcquisitionState Metadata;
		private Image fullImage;
	
		public PhenomImage(Image image, AcquisitionState metadata)
		{
			Metadata = metadata;
			fullImage = image;
		}
	
		public PhenomImage(Image image)
		{
			Metadata = null;
			fullImage = image;
		}
		
		public ImageRef Image
		{
			get {
				if(fullImage != null && Metadata != null && Metadata.DatabarHeight > 0) {
					// Keeps the full width and drops the bottom rows. A 1024x1024 image with
					// DatabarHeight 64 gives the rectangle (0, 0, 1024, 960).
					return fullImage.MakeRef(new Rectangle(0, 0, fullImage.Width, fullImage.Height - Metadata.DatabarHeight));
				} else {
					return fullImage;
				}
			}
		}
		
		public ImageRef DatabarImage
		{
			get {
				if (fullImage != null && Metadata != null && Metadata.DatabarHeight > 0) {
					// Starts where the image area ends. For the same 1024x1024 image with
					// DatabarHeight 64 the rectangle is (0, 960, 1024, 64), so the two parts
					// exactly tile the full image.
					return fullImage.MakeRef(new Rectangle(0, fullImage.Height - Metadata.DatabarHeight, fullImage.Width, Metadata.DatabarHeight));
				} else {
					return null; // No databar
				}
			}
		}
		
		/// <summary>
		/// Always the unsplit image, including the databar rows, whatever the metadata says.
		/// </summary>
		public ImageRef FullImage
		{
			get {
				return fullImage;
			}
		}
		/// <summary>
		/// Calls an instance method on the stored image, so it needs the non-null image passed to
		/// the constructor.
		/// </summary>
		public Image MakeSharedImage()
		{
			return fullImage.MakeSharedImage();
		}
	}

	public class AcquisitionQuad
	{
		private PhenomImage m_A;
		private PhenomImage m_B;
		private PhenomImage m_C;
		private PhenomImage m_D;

		public PhenomImage QuadrantA { get { return m_A; } }
		public PhenomImage QuadrantB { get { return m_B; } }
		public PhenomImage QuadrantC { get { return m_C; } }
		public PhenomImage QuadrantD { get { return m_D; } }
	}
}

namespace SydaLia.Net
{
	/// <summary>
	/// A colormap entry; that is defining a color at a certain location of the colormap.
	/// </summary>
	public class ColorMapEntry
	{
		// location of the color
		private double m_location;
		// the color
		private System.Windows.Media.Color m_color;

		public ColorMapEntry(double location, System.Windows.Media.Color color)
		{
			m_location = location;
			m_color = color;
		}

		public double Location
		{
			get { return m_location; }
			set { m_location = value; }
		}
		public System.Windows.Media.Color Color
		{
			get { return m_color; }
			set { m_color = value; }
		}
	}
}

namespace SydaLia.Net
{
	/// <summary>
	/// Owns a native color map pointer. Disposal destroys the map's list through Module1 and then
	/// frees the block, and both the finalizer and Dispose reach this path.
	/// </summary>
	public unsafe class NativeColorMapHandle : IDisposable
	{
		private NativeColorMap* m_p;

		public NativeColorMapHandle(NativeColorMap* p)
		{
			m_p = p;
		}

		~NativeColorMapHandle()
		{
			Dispose(false);
		}

		/// <summary>
		/// Both accessors return the raw pointer without checks, so after disposal they return
		/// null.
		/// </summary>
		public static NativeColorMap* op_MemberSelection(NativeColorMapHandle sp)
		{
			return sp.m_p;
		}

		public static NativeColorMap* op_PointerDereference(NativeColorMapHandle sp)
		{
			return sp.m_p;
		}

		private void DeleteImpl()
		{
			NativeColorMap* p = m_p;
			if (p != null)
			{
				Module1.DestroyColorMapList((std.Block16Layout73*)p, (std.NodeAllocator*)p);
				Module1.delete((void*)p, 16ul);
			}
			// Clearing the pointer makes a repeated Dispose skip the destroy and free calls.
			m_p = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			DeleteImpl();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public class ColorMap : IDisposable
	{
		private readonly NativeColorMapHandle m_pImpl;

		public unsafe void Clear()
		{
			// Clears the entries through Module1 while the handle keeps owning the native map. The
			// map must not have been disposed, since the handle would then yield null.
			Module1.ClearColorMapList((std.ColorMapList*)NativeColorMapHandle.op_MemberSelection(m_pImpl));
			// Keeps this ColorMap reachable until the native call has returned, and with it the
			// handle and its finalizer.
			GC.KeepAlive(this);
		}

		public void ReleaseManagedResources()
		{
		}

		/// <summary>
		/// Explicit disposal frees the native map through the handle. Without Dispose, the handle's
		/// finalizer does the same work when it is collected.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				((IDisposable)m_pImpl).Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
