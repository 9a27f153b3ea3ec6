using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace SydaLia.Net
{
    /// <summary>
    /// Represents image device enum.
    /// </summary>
    public enum ImagingDevice
    {
        NavCam,
        Sem
    }

    public enum PixelType
    {
        Unsigned8,
        Unsigned16,
        Float32, // 1 channel 32 bit normalized float [0...1]
        RGB, // 3 channel 8 bits/channel
        BGR, // 3 channel 8 bits/channel
        RGBA, // 4 channel 8 bits/channel
        BGRA, // 4 channel 8 bits/channel
        ComplexFloat,
        ComplexFloatHalfEven,
        ComplexFloatHalfOdd,
    };

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct LockedBitmap
    {
        private long handle;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LockedWriteableBitmap
    {
        private long handle;
    }

    public struct PoreMeasurementData
    {
        public int LabelNumber;
        public bool IsValid;
        public double Area;
    };

    public struct RoughnessReconstructionOptions
    {
        //	<param name="resize">Image resize factor.Ignored if <= 0.Set to -1 to initialize with the matching values in PerceptionAsbestosDetection.<param>
        //	   < param name = "correct_shadows" > Compensate for too dark images and for shadows.< param>
        //	      < param name = "allow_rotation" > Try to find found 3D slope direction using image rotation.Exhaustive search.< param>
        //	         < param name = "allow_approx_rotation" > Fast angle approximation. Can lead to undesired search result.< param>
        public int resize;
        public bool correctShadows;
        public bool allowRotation;
        public bool allowApproxRotation;
    };

    public struct ImageStatistics
    {
        /// <summary>
        /// Minimum sample value.
        /// </summary>
        public double Min;

        /// <summary>
        /// Maximum sample value.
        /// </summary>
        public double Max;

        /// <summary>
        /// Average (mean) sample value.
        /// </summary>
        public double Mean;

        /// <summary>
        /// Sum of all squared samples.
        /// </summary>
        public double SumSquares;

        /// <summary>
        /// Variance, compensated for the sample size N (i.e. sum(pixel-mean)^2 / (N-1)).
        /// </summary>
        public double Variance;

        /// <summary>
        /// Standard deviation.
        /// </summary>
        public double StdDev;

        /// <summary>
        /// Position of the first pixel with the lowest value.
        /// </summary>
        public Point FirstMinPos;

        /// <summary>
        /// Position of the first pixel with the highest value.
        /// </summary>
        public Point FirstMaxPos;

        /// <summary>
        /// Count of pixels with the lowest value.
        /// </summary>
        public int MinCount;

        /// <summary>
        /// Count of pixels with the highest value.
        /// </summary>
        public int MaxCount;

        /// <summary>
        /// Count of pixels which have been processed.
        /// Does not include pixels which have been got masked out using some pixel mask (if provided).
        /// </summary>
        public int PixelsCount;
    }

    /// <summary>
    /// Interface representing an image.
    /// </summary>
    /// <typeparam name="T">Image pixel format.</typeparam>
    public interface ImageView<T>
    {
        /// <summary>
        /// Gets the size.
        /// </summary>
        Size Size { get; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        int Height { get; }

        /// <summary>
        /// Gets or sets the <see cref="T"/> at the specified y.
        /// </summary>
        /// <param name="y">The y.</param>
        /// <param name="x">The x.</param>
        T this[int y, int x] { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        T this[Point pt] { get; set; }

        /// <summary>
        /// Provides a raw pointer to the underlying pixel data.
        /// </summary>
        IntPtr Ptr();
    };

    public delegate void ImageUpdateHandler(PhenomImage image);

    public delegate void InstrumentModeChangedHandler(InstrumentMode value);

    public delegate void OperationalModeChangedHandler(OperationalMode value);

    public delegate void InstrumentHealthChangedHandler(InstrumentHealth value);

    public delegate void SemDeviceModeChangedHandler(SemMode value);

    public delegate void ProgressAreaSelectionChangedHandler(LoadingWorkArea value, Progress progress);

    [return: MarshalAs(UnmanagedType.I1)]
    public delegate void StageCenterCalibChangedHandler(PointD value);

    public delegate void ImageDeviceCalibChangedHandler(PointD value);

    public delegate void DoorStatusChangedHandler(DoorStatus value);

    public delegate void StageModeAndPositionChangedHandler(StageModeAndPosition value);

    public delegate void StageStrokeChangedHandler(StageStroke value);

    public delegate void NavCamDeviceModeChangedHandler(NavCamMode value);

    public delegate void NavCamViewingModeChangedHandler(Size value);

    public delegate void NavCamContrastChangedHandler(double value);

    public delegate void NavCamBrightnessChangedHandler(double value);

    public delegate void NavCamWorkingDistanceChangedHandler(double value);

    public delegate void NavCamWorkingDistanceRangeChangedHandler(RangeD value);

    public delegate void NavCamFieldWidthRangeChangedHandler(RangeD value);

    public delegate void FieldWidthChangedHandler(double value);

    public delegate void FieldWidthRangeChangedHandler(RangeD value);

    public delegate void FieldWidthCalibChangedHandler(double value);

    public delegate void VfwCalibRatioChangedHandler(double value);

    public delegate void SemImageShiftChangedHandler(Vector2D value);

    [return: MarshalAs(UnmanagedType.I1)]
    public delegate void SemAutoFocussingChangedHandler(bool value);

    public delegate void SemStigmateChangedHandler(Vector2D value);

    [return: MarshalAs(UnmanagedType.I1)]
    public delegate void SemAutoStigmatingChangedHandler(bool value);

    public delegate void SemSourceTiltChangedHandler(Vector2D value);

    [return: MarshalAs(UnmanagedType.I1)]
    public delegate void SemAutoSourceTiltInProgressChangedHandler(bool value);

    public delegate void SemRotationChangedHandler(double value);

    public delegate void SemProgressDeviceModeChangedHandler(SemDeviceModeProgress value);

    public delegate void SemViewingModeChangedHandler(SemViewingMode value);

    public delegate void SemContrastChangedHandler(double value);

    public delegate void SemBrightnessChangedHandler(double value);

    public delegate void SemGammaChangedHandler(double value);

    public delegate void SemDetectorMixFactorsChangedHandler(DetectorMixFactors value);

    public delegate void SemWorkingDistanceChangedHandler(double value);

    public delegate void SemWorkingDistanceRangeChangedHandler(RangeD value);

    public delegate void SampleHolderStatusChangedHandler([MarshalAs(UnmanagedType.I4)] SampleHolderState state);

    public delegate void SampleHolderEventHandler(
        double time,
        int timeMonitorID,
        int eventID,
        [MarshalAs(UnmanagedType.I4)] SampleHolderEventType state,
        [MarshalAs(UnmanagedType.LPStr)] string desc);

    public delegate void SemSpotSizeChangedHandler(double value);

    public delegate void SemSpotSizeRangeChangedHandler(RangeD value);

    public delegate void SemHighTensionChangedHandler(double value);

    public delegate void NavCamOverviewImageUpdatedHandler();

    public delegate void SemTargetVacuumChargeReductionChangedHandler(VacuumChargeReduction value);

    public delegate void SemAllowedVacuumChargeReductionChangedHandler();

    public delegate void SemBsdGainChangedHandler(double value);

    public delegate void SemBsdOffsetChangedHandler(double value);

    public delegate void SemSedStateChangedHandler([MarshalAs(UnmanagedType.I4)] SedState value);

    public delegate void SemRemainingTimeToEnableSedChangedHandler(double value);

    public delegate void SemSedFailureOccurredHandler();

    public delegate void MultiStageActualsChangedHandler(MultiStageActuals value);

    public delegate void MultiStageCapabilitiesChangedHandler(ICollection<MultiStageAxisCapability> value);

    public delegate void LoginEventOccurredHandler(LoginEvent value);

    public delegate void OverruleSafeStartupTimeAllowedChangedHandler([MarshalAs(UnmanagedType.U1)] bool value);

    public delegate void PowerStateChangedHandler(PowerManagementStatus value);

    public delegate void BackupSupplyStatusChangedHandler(BackupSupplyStatus value);

    public delegate void ExclusiveAccessStatusChangedHandler(ExclusiveAccessStatus value);

    public delegate void RequiresBakeoutConfirmationChangedHandler([MarshalAs(UnmanagedType.U1)] bool value);

    public delegate void SemEmissionCurrentChangedHandler(double value);

    public delegate void SemEnableDriftCorrectionChangedHandler(bool value);

    public delegate void SemBlankBeamStateChangedHandler(SemBlankState value);

    public delegate void SemBlankSourceStateChangedHandler(SemBlankState value);

    public delegate void SemViewingModeExChangedHandler(SemViewingModeEx value);

    [Flags]
    public enum LicenseFeatures
    {
        Spectroscopy = 1,
        Stitching = 2,
        ParticleMetric = 4,
        RoughnessReconstruction = 8,
        AsbestosDetection = 16,
        FastSpectrum = 64,
        EdsMap = 128
    }

    public enum LoadingWorkArea
    {
        NotAvailable = 0,
        Unload,
        NavCam,
        Sem
    }

    public enum NavCamMode
    {
        Off,
        On,
        Error
    }

    public enum NavigationAlgorithm
    {
        Auto,
        BacklashOnly,
        Raw
    }

    public enum AutoFocusAlgorithm
    {
        Powell,
        NonLinear
    }

    public interface LogFilter
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Accept(int level, string context, string message);
    }

    public delegate void LogMessageHandler(int level, string context, string message);
}
