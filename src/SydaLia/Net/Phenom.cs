/*
 * Managed wrapper over a native Phenom instance that turns native change notifications into
 * managed events. Each internal On* method receives native-typed arguments and converts them with
 * a Module1.ToManaged overload where a conversion exists. Size and range pointers are dereferenced
 * first, while point, mix-factor, capability-vector and segment-selection pointers are passed as
 * they are. The method then calls the matching raise_* method. The private handler fields hold one
 * delegate field per handler type, and m_pPhenom holds the NativeHandle around the native pointer.
 * Dispose(true) runs Destroy and then disposes that NativeHandle, even if Destroy throws.
 */
using System;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
	public partial class Phenom : IPhenom, IDisposable
	{
		/// <summary>
		/// Each delegate field below holds a value of its own handler type, from
		/// InstrumentModeChangedHandler through StemSegmentSelectionChangedHandler, one field per
		/// notification kind.
		/// </summary>
		private InstrumentModeChangedHandler pInstrumentModeChanged;

		private OperationalModeChangedHandler pOperationalModeChanged;

		private InstrumentHealthChangedHandler pInstrumentHealthChanged;

		private SemDeviceModeChangedHandler pSemDeviceModeChanged;

		private ProgressAreaSelectionChangedHandler pProgressAreaSelectionChanged;

		private StageCenterCalibChangedHandler pStageCenterCalibChanged;

		private ImageDeviceCalibChangedHandler pImageDeviceCalibChanged;

		private DoorStatusChangedHandler pDoorStatusChanged;

		private StageModeAndPositionChangedHandler pStageModeAndPositionChanged;

		private StageStrokeChangedHandler pStageStrokeChanged;

		private NavCamDeviceModeChangedHandler pNavCamDeviceModeChanged;

		private NavCamViewingModeChangedHandler pNavCamViewingModeChanged;

		private NavCamContrastChangedHandler pNavCamContrastChanged;

		private NavCamBrightnessChangedHandler pNavCamBrightnessChanged;

		private NavCamWorkingDistanceChangedHandler pNavCamWorkingDistanceChanged;

		private NavCamWorkingDistanceRangeChangedHandler pNavCamWorkingDistanceRangeChanged;

		private NavCamFieldWidthRangeChangedHandler pNavCamFieldWidthRangeChanged;

		private FieldWidthChangedHandler pFieldWidthChanged;

		private FieldWidthRangeChangedHandler pFieldWidthRangeChanged;

		private FieldWidthCalibChangedHandler pFieldWidthCalibChanged;

		private VfwCalibRatioChangedHandler pVfwCalibRatioChanged;

		private SemImageShiftChangedHandler pSemImageShiftChanged;

		private SemRotationChangedHandler pSemRotationChanged;

		private SemAutoFocussingChangedHandler pSemAutoFocussingChanged;

		private SemStigmateChangedHandler pSemStigmateChanged;

		private SemAutoStigmatingChangedHandler pSemAutoStigmatingChanged;

		private SemSourceTiltChangedHandler pSemSourceTiltChanged;

		private SemAutoSourceTiltInProgressChangedHandler pSemAutoSourceTiltInProgressChanged;

		private SemProgressDeviceModeChangedHandler pSemProgressDeviceModeChanged;

		private SemViewingModeChangedHandler pSemViewingModeChanged;

		private SemContrastChangedHandler pSemContrastChanged;

		private SemBrightnessChangedHandler pSemBrightnessChanged;

		private SemGammaChangedHandler pSemGammaChanged;

		private SemDetectorMixFactorsChangedHandler pSemDetectorMixFactorsChanged;

		private SemWorkingDistanceChangedHandler pSemWorkingDistanceChanged;

		private SemWorkingDistanceRangeChangedHandler pSemWorkingDistanceRangeChanged;

		private SampleHolderStatusChangedHandler pSampleHolderStatusChanged;

		private SampleHolderEventHandler pSampleHolderEvent;

		private SemSpotSizeChangedHandler pSemSpotSizeChanged;

		private SemSpotSizeRangeChangedHandler pSemSpotSizeRangeChanged;

		private SemHighTensionChangedHandler pSemHighTensionChanged;

		private NavCamOverviewImageUpdatedHandler pNavCamOverviewImageUpdated;

		private SemTargetVacuumChargeReductionChangedHandler pSemTargetVacuumChargeReductionChanged;

		private SemAllowedVacuumChargeReductionChangedHandler pSemAllowedVacuumChargeReductionChanged;

		private SemBsdGainChangedHandler pSemBsdGainChanged;

		private SemBsdOffsetChangedHandler pSemBsdOffsetChanged;

		private SemSedStateChangedHandler pSemSedStateChanged;

		private SemRemainingTimeToEnableSedChangedHandler pSemRemainingTimeToEnableSedChanged;

		private SemSedFailureOccurredHandler pSemSedFailureOccurred;

		private MultiStageActualsChangedHandler pMultiStageActualsChanged;

		private MultiStageCapabilitiesChangedHandler pMultiStageCapabilitiesChanged;

		private LoginEventOccurredHandler pLoginEventOccurred;

		private OverruleSafeStartupTimeAllowedChangedHandler pOverruleSafeStartupTimeAllowedChanged;

		private PowerStateChangedHandler pPowerStateChanged;

		private BackupSupplyStatusChangedHandler pBackupSupplyStatusChanged;

		private ExclusiveAccessStatusChangedHandler pExclusiveAccessStatusChanged;

		private RequiresBakeoutConfirmationChangedHandler pRequiresBakeoutConfirmationChanged;

		private SemEmissionCurrentChangedHandler pSemEmissionCurrentChanged;

		private SemEnableDriftCorrectionChangedHandler pSemEnableDriftCorrectionChanged;

		private SemBlankBeamStateChangedHandler pSemBlankBeamStateChanged;

		private SemBlankSourceStateChangedHandler pSemBlankSourceStateChanged;

		private SemViewingModeExChangedHandler pSemViewingModeExChanged;

		private ConnectedChangedHandler pConnectedChanged;

		private StemSegmentSelectionChangedHandler pStemSegmentSelectionChanged;

		/// <summary>
		/// Holds the NativeHandle around the native Phenom pointer. Because it is readonly it can
		/// be assigned only during construction, and Dispose(true) disposes it last.
		/// </summary>
		private readonly NativeHandle m_pPhenom;

		private bool m_eventsConnected;

		/// <summary>
		/// A virtual parameterless overload that degausses with DegaussMode.All by forwarding to
		/// the overload that takes a mode.
		/// </summary>
		public virtual void SemDegauss()
		{
			SemDegauss(DegaussMode.All);
		}

		/// <summary>
		/// Native callback for the instrument mode: Module1.ToManaged maps the native enum before
		/// the event is raised. The GC.KeepAlive(this) call afterwards keeps this wrapper reachable
		/// until the raise has returned, so it cannot be collected while subscribers run. The same
		/// call closes every On* method that converts an argument.
		/// </summary>
		internal void OnInstrumentModeChanged(SydaLia.InstrumentMode instrumentMode)
		{
			raise_InstrumentModeChanged(Module1.ToManaged(instrumentMode));
			GC.KeepAlive(this);
		}

		internal void OnOperationalModeChanged(SydaLia.OperationalMode operationalMode)
		{
			raise_OperationalModeChanged(Module1.ToManaged(operationalMode));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The SEM device mode is mapped from the native SemMode enum before the event is raised.
		/// </summary>
		internal void OnSemDeviceModeChanged(SydaLia.SemMode mode)
		{
			raise_SemDeviceModeChanged(Module1.ToManaged(mode));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes the NativePoint2D by value and maps it to a PointD. The image-device calibration
		/// callback below uses the same conversion, and its local keeps the name newCenter.
		/// </summary>
		internal void OnStageCenterCalibChanged(NativePoint2D value)
		{
			PointD newCenter = Module1.ToManaged(value);
			raise_StageCenterCalibChanged(newCenter);
			GC.KeepAlive(this);
		}

		internal void OnImageDeviceCalibChanged(NativePoint2D value)
		{
			PointD newCenter = Module1.ToManaged(value);
			raise_ImageDeviceCalibChanged(newCenter);
			GC.KeepAlive(this);
		}

		internal void OnDoorStatusChanged(SydaLia.DoorStatus doorStatus)
		{
			raise_DoorStatusChanged(Module1.ToManaged(doorStatus));
			GC.KeepAlive(this);
		}

		internal void OnNavCamDeviceModeChanged(SydaLia.NavCamMode deviceMode)
		{
			raise_NavCamDeviceModeChanged(Module1.ToManaged(deviceMode));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The pointer must be non-null and valid for the whole call, because it is dereferenced
		/// into a NativeSize before ToManaged turns it into a Size.
		/// </summary>
		internal unsafe void OnNavCamViewingModeChanged(NativeSize* pViewingMode)
		{
			Size modeSz = Module1.ToManaged(*pViewingMode);
			raise_NavCamViewingModeChanged(modeSz);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Double payloads such as this contrast value are forwarded unchanged, with no conversion
		/// and no GC.KeepAlive call.
		/// </summary>
		internal void OnNavCamContrastChanged(double value)
		{
			raise_NavCamContrastChanged(value);
		}

		internal void OnNavCamBrightnessChanged(double value)
		{
			raise_NavCamBrightnessChanged(value);
		}

		internal void OnNavCamWorkingDistanceChanged(double value)
		{
			raise_NavCamWorkingDistanceChanged(value);
		}

		/// <summary>
		/// Range callbacks dereference the NativeRangeD pointer and map the value to a RangeD. The
		/// field-width, SEM working-distance and spot-size range callbacks follow the same steps,
		/// so each needs a non-null, valid pointer.
		/// </summary>
		internal unsafe void OnNavCamWorkingDistanceRangeChanged(NativeRangeD* value)
		{
			RangeD rangeD = Module1.ToManaged(*value);
			raise_NavCamWorkingDistanceRangeChanged(rangeD);
			GC.KeepAlive(this);
		}

		internal unsafe void OnNavCamFieldWidthRangeChanged(NativeRangeD* value)
		{
			RangeD rangeD = Module1.ToManaged(*value);
			raise_NavCamFieldWidthRangeChanged(rangeD);
			GC.KeepAlive(this);
		}

		internal void OnFieldWidthChanged(double value)
		{
			raise_FieldWidthChanged(value);
		}

		internal unsafe void OnFieldWidthRangeChanged(NativeRangeD* value)
		{
			RangeD rangeD = Module1.ToManaged(*value);
			raise_FieldWidthRangeChanged(rangeD);
			GC.KeepAlive(this);
		}

		internal void OnFieldWidthCalibChanged(double value)
		{
			raise_FieldWidthCalibChanged(value);
		}

		internal void OnVfwCalibRatioChanged(double value)
		{
			raise_VfwCalibRatioChanged(value);
		}

		/// <summary>
		/// Unlike the range callbacks, this one passes the NativePoint2D pointer itself to
		/// ToManaged, which returns a Vector2D rather than the PointD given by the by-value
		/// overload. Stigmation and source tilt use the same overload.
		/// </summary>
		internal unsafe void OnSemImageShiftChanged(NativePoint2D* value)
		{
			Vector2D vector2D = Module1.ToManaged(value);
			raise_SemImageShiftChanged(vector2D);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// MarshalAs U1 means the native side passes this flag as one byte. The bool is then raised
		/// unchanged.
		/// </summary>
		internal void OnSemAutoFocussingChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_SemAutoFocussingChanged(value);
		}

		internal unsafe void OnSemStigmateChanged(NativePoint2D* value)
		{
			Vector2D vector2D = Module1.ToManaged(value);
			raise_SemStigmateChanged(vector2D);
			GC.KeepAlive(this);
		}

		internal void OnSemAutoStigmatingChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_SemAutoStigmatingChanged(value);
		}

		internal unsafe void OnSemSourceTiltChanged(NativePoint2D* value)
		{
			Vector2D vector2D = Module1.ToManaged(value);
			raise_SemSourceTiltChanged(vector2D);
			GC.KeepAlive(this);
		}

		internal void OnSemAutoSourceTiltInProgressChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_SemAutoSourceTiltInProgressChanged(value);
		}

		internal void OnSemRotationChanged(double value)
		{
			raise_SemRotationChanged(value);
		}

		internal void OnSemContrastChanged(double value)
		{
			raise_SemContrastChanged(value);
		}

		internal void OnSemBrightnessChanged(double value)
		{
			raise_SemBrightnessChanged(value);
		}

		internal void OnSemGammaChanged(double value)
		{
			raise_SemGammaChanged(value);
		}

		/// <summary>
		/// The detector mix factors arrive as a pointer to the native struct, and ToManaged
		/// converts them into the managed DetectorMixFactors before the event is raised.
		/// </summary>
		internal unsafe void OnSemDetectorMixFactorsChanged(SydaLia.DetectorMixFactors* value)
		{
			DetectorMixFactors detectorMixFactors = Module1.ToManaged(value);
			raise_SemDetectorMixFactorsChanged(detectorMixFactors);
			GC.KeepAlive(this);
		}

		internal void OnSemWorkingDistanceChanged(double value)
		{
			raise_SemWorkingDistanceChanged(value);
		}

		internal unsafe void OnSemWorkingDistanceRangeChanged(NativeRangeD* value)
		{
			RangeD rangeD = Module1.ToManaged(*value);
			raise_SemWorkingDistanceRangeChanged(rangeD);
			GC.KeepAlive(this);
		}

		internal void OnSampleHolderStatusChanged(SydaLia.SampleHolderStatus sampleHolderStatus)
		{
			raise_SampleHolderStatusChanged(Module1.ToManaged(sampleHolderStatus));
			GC.KeepAlive(this);
		}

		internal void OnSemSpotSizeChanged(double value)
		{
			raise_SemSpotSizeChanged(value);
		}

		internal unsafe void OnSemSpotSizeRangeChanged(NativeRangeD* value)
		{
			RangeD rangeD = Module1.ToManaged(*value);
			raise_SemSpotSizeRangeChanged(rangeD);
			GC.KeepAlive(this);
		}

		internal void OnSemHighTensionChanged(double value)
		{
			raise_SemHighTensionChanged(value);
		}

		/// <summary>
		/// This notification has no payload: the overview-image update is raised without arguments
		/// and without a GC.KeepAlive call.
		/// </summary>
		internal void OnNavCamOverviewImageUpdated()
		{
			raise_NavCamOverviewImageUpdated();
		}

		/// <summary>
		/// The target charge-reduction value is mapped from the native VacuumChargeReduction enum.
		/// The allowed-values callback below carries no payload at all.
		/// </summary>
		internal void OnSemTargetVacuumChargeReductionChanged(SydaLia.VacuumChargeReduction value)
		{
			raise_SemTargetVacuumChargeReductionChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		internal void OnSemAllowedVacuumChargeReductionChanged()
		{
			raise_SemAllowedVacuumChargeReductionChanged();
		}

		internal void OnSemBsdGainChanged(double value)
		{
			raise_SemBsdGainChanged(value);
		}

		internal void OnSemBsdOffsetChanged(double value)
		{
			raise_SemBsdOffsetChanged(value);
		}

		internal void OnSemSedStateChanged(SydaLia.SedState value)
		{
			raise_SemSedStateChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		internal void OnSemRemainingTimeToEnableSedChanged(double value)
		{
			raise_SemRemainingTimeToEnableSedChanged(value);
		}

		/// <summary>
		/// Raised with no arguments, and GC.KeepAlive still follows the raise.
		/// </summary>
		internal void OnSemSedFailureOccurred(SydaLia.SedFailure value)
		{
			raise_SemSedFailureOccurred();
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The capabilities arrive as a pointer to a native std vector, which ToManaged turns into
		/// the managed form that is raised to subscribers.
		/// </summary>
		internal unsafe void OnMultiStageCapabilitiesChanged(std.MultiStageAxisCapabilityVector* value)
		{
			raise_MultiStageCapabilitiesChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		internal void OnOverruleSafeStartupTimeAllowedChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_OverruleSafeStartupTimeAllowedChanged(value);
		}

		/// <summary>
		/// The power-management and backup-supply statuses are mapped enum values. Each is raised
		/// and then followed by GC.KeepAlive, like the other converting callbacks.
		/// </summary>
		internal void OnPowerStateChanged(SydaLia.PowerManagementStatus status)
		{
			raise_PowerStateChanged(Module1.ToManaged(status));
			GC.KeepAlive(this);
		}

		internal void OnBackupSupplyStatusChanged(SydaLia.BackupSupplyStatus backupStatus)
		{
			raise_BackupSupplyStatusChanged(Module1.ToManaged(backupStatus));
			GC.KeepAlive(this);
		}

		internal void OnRequiresBakeoutConfirmationChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_RequiresBakeoutConfirmationChanged(value);
		}

		internal void OnSemEmissionCurrentChanged(double value)
		{
			raise_SemEmissionCurrentChanged(value);
		}

		internal void OnSemEnableDriftCorrectionChanged([MarshalAs(UnmanagedType.U1)] bool value)
		{
			raise_SemEnableDriftCorrectionChanged(value);
		}

		/// <summary>
		/// Beam blanking and source blanking share the SemBlankState type and its conversion but
		/// raise separate events.
		/// </summary>
		internal void OnSemBlankBeamStateChanged(SydaLia.SemBlankState value)
		{
			raise_SemBlankBeamStateChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		internal void OnSemBlankSourceStateChanged(SydaLia.SemBlankState value)
		{
			raise_SemBlankSourceStateChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The connection state flag arrives from native code as one byte and is forwarded as is.
		/// </summary>
		internal void OnConnectedChanged([MarshalAs(UnmanagedType.U1)] bool connected)
		{
			raise_ConnectedChanged(connected);
		}

		/// <summary>
		/// The segment selection pointer is converted through ToManaged into the managed
		/// StemSegmentSelection before the event is raised.
		/// </summary>
		internal unsafe void OnStemSegmentSelectionChanged(SydaLia.StemSegmentSelection* selection)
		{
			StemSegmentSelection stemSegmentSelection = Module1.ToManaged(selection);
			raise_StemSegmentSelectionChanged(stemSegmentSelection);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the disposing path does any work; with disposing false nothing is released here.
		/// Destroy runs inside the try block so that the finally block still disposes the
		/// NativeHandle in m_pPhenom when Destroy throws.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destroy();
				}
				finally
				{
					((IDisposable)m_pPhenom).Dispose();
				}
			}
		}

		/// <summary>
		/// Public dispose: it runs the disposing path and then suppresses finalization, since
		/// cleanup is already done. GC.KeepAlive keeps the instance reachable until both calls
		/// finish.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
