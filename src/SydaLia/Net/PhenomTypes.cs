using System;

namespace SydaLia.Net
{
    /// <summary>
    /// Detector (or detector combination) used for a SEM scan.
    /// </summary>
    public enum DetectorMode
    {
        /// <summary>
        /// All four BSD segments.
        /// </summary>
        All,
        NorthSouth,
        EastWest,
        A,
        B,
        C,
        D,
        /// <summary>
        /// Secondary electron detector.
        /// </summary>
        Sed,
        /// <summary>
        /// BSD and SED mixed with the detector mix factors.
        /// </summary>
        Mix
    }

    /// <summary>
    /// State of one detector segment in a detector configuration.
    /// </summary>
    public enum DetectorSegment
    {
        Off,
        On,
        Invert
    }

    /// <summary>
    /// Device that made an acquisition.
    /// </summary>
    public enum AcquisitionType
    {
        Unknown,
        NavCam,
        Sem
    }

    public enum ScanExtClockMode
    {
        Off,
        On
    }

    public enum DriftCorrection
    {
        Default,
        Off,
        On
    }

    public enum DegaussMode
    {
        All,
        Full
    }

    public enum TiltScanMode
    {
        Off,
        On
    }

    /// <summary>
    /// How a new working distance is reached.
    /// </summary>
    public enum WdAdjustmentMethod
    {
        /// <summary>
        /// Refocus the beam.
        /// </summary>
        Focus,
        /// <summary>
        /// Move the sample to the focus.
        /// </summary>
        Stage
    }

    /// <summary>
    /// What is kept when the working distance changes.
    /// </summary>
    public enum WdCorrectionMethod
    {
        None,
        KeepFieldWidth
    }

    public enum SedState
    {
        Disabled,
        Enabling,
        Enabled,
        Disabling,
        Failure
    }

    /// <summary>
    /// Backup supply enabled or disabled by the user.
    /// </summary>
    public enum BackupSupplyStatus
    {
        Disabled,
        Enabled
    }

    public enum SampleHolderState
    {
        Unknown,
        Absent,
        Present,
        Error
    }

    public enum SampleHolderEventType
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// Charge reduction level of the sample chamber vacuum.
    /// </summary>
    public enum VacuumChargeReduction
    {
        None,
        Low,
        Medium,
        High
    }

    public enum VacuumChargeReductionState
    {
        Ready,
        InProgress,
        Error
    }

    /// <summary>
    /// The sample holder in the loading position.
    /// </summary>
    public struct SampleHolderInfo
    {
        /// <summary>
        /// One of the <see cref="SampleHolderType"/> constants.
        /// </summary>
        public int Type;
        public string Id;
    }

    /// <summary>
    /// A diagnostic register of the sample holder.
    /// </summary>
    public struct SampleHolderCapability
    {
        public int Id;
        public string Name;
        public bool Readable;
        public bool Writable;
        public bool Callable;
    }

    /// <summary>
    /// Live SEM viewing settings.
    /// </summary>
    public struct SemViewingMode
    {
        public ScanParams ScanParams;
    }

    /// <summary>
    /// Live SEM viewing settings, extended scan parameters.
    /// </summary>
    public struct SemViewingModeEx
    {
        public ScanParamsEx ScanParams;
    }

    /// <summary>
    /// Weights of the detector outputs when they are mixed.
    /// </summary>
    public struct DetectorMixFactors
    {
        public double Bsd;
        public double Sed;
    }

    /// <summary>
    /// Selection of the four STEM detector segments.
    /// </summary>
    public struct StemSegmentSelection
    {
        public DetectorSegment A;
        public DetectorSegment B;
        public DetectorSegment C;
        public DetectorSegment D;
    }

    public delegate void ConnectedChangedHandler(bool connected);

    public delegate void StemSegmentSelectionChangedHandler(StemSegmentSelection selection);

    /// <summary>
    /// Receiver of native instrument events, held in a gcroot.
    /// </summary>
    internal class PhenomEventReceiver
    {
    }

    /// <summary>
    /// Source of images, held in a gcroot.
    /// </summary>
    internal class ImageSource
    {
    }
}
