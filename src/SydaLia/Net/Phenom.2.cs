using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
	public partial class Phenom
	{
		private void Destroy()
		{
			throw new NotImplementedException();
		}


		public virtual string LogContext
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public virtual string Address
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public virtual string InstrumentID
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public virtual VersionInfo VersionInfo
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public virtual ValueType LoadPulseProcessorSettings()
		{
			throw new NotImplementedException();
		}

		public virtual Edx.ISpectrometer GetSpectrometer()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CanResetSpectrometer()
		{
			throw new NotImplementedException();
		}

		public virtual void ResetSpectrometer()
		{
			throw new NotImplementedException();
		}

		public virtual void SelectPulseProcessorPreset()
		{
			throw new NotImplementedException();
		}

		public virtual Edx.Spectrum GetSpectrum()
		{
			throw new NotImplementedException();
		}

		public virtual Edx.Spectrum AcquireSpectrum(double time, Edx.EdxTimeType timeType)
		{
			throw new NotImplementedException();
		}

		public virtual Edx.Spectrum AcquireSpectrum(double liveTime)
		{
			throw new NotImplementedException();
		}

		public virtual void StartAcquireSpectrum(double time, Edx.EdxTimeType timeType)
		{
			throw new NotImplementedException();
		}

		public virtual void StopAcquireSpectrum()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsAcquiringSpectrum()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool EdsIsInShadowArea(PointD pos)
		{
			throw new NotImplementedException();
		}

		public virtual InstrumentMode GetInstrumentMode()
		{
			throw new NotImplementedException();
		}

		public virtual void SetInstrumentMode(InstrumentMode mode)
		{
			throw new NotImplementedException();
		}

		public virtual OperationalMode GetOperationalMode()
		{
			throw new NotImplementedException();
		}

		public virtual int GetTotalTimeOn()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresMaintenance()
		{
			throw new NotImplementedException();
		}

		public virtual InstrumentHealth GetInstrumentHealth()
		{
			throw new NotImplementedException();
		}

		public virtual SemMode GetSemDeviceMode()
		{
			throw new NotImplementedException();
		}

		public virtual SemDeviceModeProgress GetSemDeviceModeProgress()
		{
			throw new NotImplementedException();
		}

		public virtual void GetExclusiveAccess(string message)
		{
			throw new NotImplementedException();
		}

		public virtual void GetExclusiveAccess()
		{
			throw new NotImplementedException();
		}

		public virtual void ReleaseExclusiveAccess()
		{
			throw new NotImplementedException();
		}

		public virtual ExclusiveAccessStatus GetExclusiveAccessStatus()
		{
			throw new NotImplementedException();
		}

		public virtual double GetStandbyTimeout()
		{
			throw new NotImplementedException();
		}

		public virtual void SetStandbyTimeout(double seconds)
		{
			throw new NotImplementedException();
		}

		public virtual void ResetStandbyTimer()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasProperty(string key)
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<string> GetPropertyNames()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetPropertyBool(string key)
		{
			throw new NotImplementedException();
		}

		public virtual int GetPropertyInt(string key)
		{
			throw new NotImplementedException();
		}

		public virtual double GetPropertyDouble(string key)
		{
			throw new NotImplementedException();
		}

		public virtual string GetPropertyString(string key)
		{
			throw new NotImplementedException();
		}

		public virtual void SetDatabarFields(int mask)
		{
			throw new NotImplementedException();
		}

		public virtual int GetDatabarFields()
		{
			throw new NotImplementedException();
		}

		public virtual void SetDatabarLabel(string label)
		{
			throw new NotImplementedException();
		}

		public virtual string GetDatabarLabel()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsOverruleSafeStartupTimeAllowed()
		{
			throw new NotImplementedException();
		}

		public virtual void OverruleSafeStartupTime()
		{
			throw new NotImplementedException();
		}

		public virtual PowerManagementStatus GetPowerState()
		{
			throw new NotImplementedException();
		}

		public virtual double GetRemainingTimeForSystemToShutdown()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool BackupSupplyAvailable()
		{
			throw new NotImplementedException();
		}

		public virtual BackupSupplyStatus GetBackupSupplyStatus()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresBakeoutConfirmation()
		{
			throw new NotImplementedException();
		}

		public virtual void ConfirmBakeout()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresLogin()
		{
			throw new NotImplementedException();
		}

		public virtual void AddUser(string username, string password)
		{
			throw new NotImplementedException();
		}

		public virtual void RemoveUser(string username)
		{
			throw new NotImplementedException();
		}

		public virtual void Login(string username, string password)
		{
			throw new NotImplementedException();
		}

		public virtual void Logout()
		{
			throw new NotImplementedException();
		}

		public virtual string GetCurrentUser()
		{
			throw new NotImplementedException();
		}

		public virtual void ChangePassword(string username, string password, string newPassword)
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<string> GetUsers()
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<LoginEvent> GetLoginEvents()
		{
			throw new NotImplementedException();
		}

		public virtual void Activate()
		{
			throw new NotImplementedException();
		}

		public virtual void Load()
		{
			throw new NotImplementedException();
		}

		public virtual void MoveToNavCam()
		{
			throw new NotImplementedException();
		}

		public virtual void MoveToSem()
		{
			throw new NotImplementedException();
		}

		public virtual void Unload()
		{
			throw new NotImplementedException();
		}

		public virtual void Standby()
		{
			throw new NotImplementedException();
		}

		public virtual void Hibernate()
		{
			throw new NotImplementedException();
		}

		public virtual void PowerOff()
		{
			throw new NotImplementedException();
		}

		public virtual void SelectImagingDevice(ImagingDevice device)
		{
			throw new NotImplementedException();
		}

		public virtual AreaSelectionProgress GetProgressAreaSelection()
		{
			throw new NotImplementedException();
		}

		public virtual PointD GetStageCenterCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual void SetStageCenterCalibration(PointD value)
		{
			throw new NotImplementedException();
		}

		public virtual PointD GetImageDeviceCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual void SetImageDeviceCalibration(PointD value)
		{
			throw new NotImplementedException();
		}

		public virtual ProjectionMatrix GetStageCorrectionCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual void SetStageCorrectionCalibration(ProjectionMatrix matrix)
		{
			throw new NotImplementedException();
		}

		public virtual DoorStatus GetDoorStatus()
		{
			throw new NotImplementedException();
		}

		public virtual void UnloadSample()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasDoorControl()
		{
			throw new NotImplementedException();
		}

		public virtual void OpenDoor()
		{
			throw new NotImplementedException();
		}

		public virtual void CloseDoor()
		{
			throw new NotImplementedException();
		}

		public virtual SampleHolderInfo GetSampleHolder()
		{
			throw new NotImplementedException();
		}

		public virtual void RegisterSampleHolder(string sampleHolderID, string code)
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<SampleHolderCapability> SampleHolderGetCapabilities()
		{
			throw new NotImplementedException();
		}

		public virtual string SampleHolderGetValue(int regid)
		{
			throw new NotImplementedException();
		}

		public virtual void SampleHolderSetValue(int regid, string value)
		{
			throw new NotImplementedException();
		}

		public virtual void SampleHolderCallOperation(int regid)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveTo(double x, double y, NavigationAlgorithm algorithm)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveTo(double x, double y)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveTo(PointD pos, NavigationAlgorithm algorithm)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveTo(PointD pos)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveBy(double deltaX, double deltaY, NavigationAlgorithm algorithm)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveBy(double deltaX, double deltaY)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveBy(Vector2D delta, NavigationAlgorithm algorithm)
		{
			throw new NotImplementedException();
		}

		public virtual void MoveBy(Vector2D delta)
		{
			throw new NotImplementedException();
		}

		public virtual void Jog(Vector2D speed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV)
		{
			throw new NotImplementedException();
		}

		public virtual void Jog(double xSpeed, double ySpeed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV)
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CanJogInWorkArea(LoadingWorkArea area)
		{
			throw new NotImplementedException();
		}

		public virtual void Stop()
		{
			throw new NotImplementedException();
		}

		public virtual StageModeAndPosition GetStageModeAndPosition()
		{
			throw new NotImplementedException();
		}

		public virtual StageStroke GetStageStroke()
		{
			throw new NotImplementedException();
		}

		public virtual double GetHFW()
		{
			throw new NotImplementedException();
		}

		public virtual void SetHFW(double hfw)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetHFWRange()
		{
			throw new NotImplementedException();
		}

		public virtual double GetHFWCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual void SetHFWCalibration(double value)
		{
			throw new NotImplementedException();
		}

		public virtual double GetVFWCalibrationRatio()
		{
			throw new NotImplementedException();
		}

		public virtual void SetVFWCalibrationRatio(double value)
		{
			throw new NotImplementedException();
		}

		public virtual double GetNavCamRotationCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual void SetNavCamRotationCalibration(double value)
		{
			throw new NotImplementedException();
		}

		public virtual void MultiStageMoveTo(ICollection<MultiStageAxisPosition> position)
		{
			throw new NotImplementedException();
		}

		public virtual MultiStageActuals MultiStageGetActuals()
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<MultiStageAxisCapability> MultiStageGetCapabilities()
		{
			throw new NotImplementedException();
		}

		public virtual void MultiStageSetSampleRadius(double value)
		{
			throw new NotImplementedException();
		}

		public virtual double MultiStageGetSampleRadius()
		{
			throw new NotImplementedException();
		}

		public virtual double MultiStageGetSampleHeight()
		{
			throw new NotImplementedException();
		}

		public virtual void MultiStageSetCenterCalibration(PointD value)
		{
			throw new NotImplementedException();
		}

		public virtual PointD MultiStageGetCenterCalibration()
		{
			throw new NotImplementedException();
		}

		public virtual NavCamMode GetNavCamDeviceMode()
		{
			throw new NotImplementedException();
		}

		public virtual Size GetNavCamViewingMode()
		{
			throw new NotImplementedException();
		}

		public virtual void SetNavCamViewingMode(Size value)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage NavCamAcquireImage(int width, int height)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage NavCamAcquireImage(Size size)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage NavCamGetLiveImageCopy(int nFramesDelay)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage NavCamGetLiveImageCopy()
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage NavCamGetOverviewImage()
		{
			throw new NotImplementedException();
		}

		public virtual void NavCamUpdateOverviewImage()
		{
			throw new NotImplementedException();
		}

		public virtual double GetNavCamWD()
		{
			throw new NotImplementedException();
		}

		public virtual void SetNavCamWD(double wd)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetNavCamWDRange()
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetNavCamHFWRange()
		{
			throw new NotImplementedException();
		}

		public virtual double GetNavCamContrast()
		{
			throw new NotImplementedException();
		}

		public virtual void SetNavCamContrast(double contrast)
		{
			throw new NotImplementedException();
		}

		public virtual double GetNavCamBrightness()
		{
			throw new NotImplementedException();
		}

		public virtual void SetNavCamBrightness(double brightness)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemAcquireImage(Size size, int frameCount, DetectorMode detector)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemAcquireImage(ScanParams scanParams)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemAcquireImageEx(ScanParamsEx scanParams)
		{
			throw new NotImplementedException();
		}

		public virtual void BeginSemAcquisition(Size size, int frameCount, DetectorMode detector)
		{
			throw new NotImplementedException();
		}

		public virtual void BeginSemAcquisition(ScanParams scanParams)
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemGetAcquisition()
		{
			throw new NotImplementedException();
		}

		public virtual void AbortAcquisition()
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemGetLiveImageCopy()
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemGetLiveImageCopy(int nFramesDelay)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemAcquisitionTimeEstimate(ScanParamsEx scanParams, [MarshalAs(UnmanagedType.U1)] bool live)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemAcquisitionTimeEstimate(ScanParams scanParams, [MarshalAs(UnmanagedType.U1)] bool live)
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemSupportsTmpLock()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemSupportsDriftCorrection()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemGetEnableDriftCorrection()
		{
			throw new NotImplementedException();
		}

		public virtual void SemSetEnableDriftCorrection([MarshalAs(UnmanagedType.U1)] bool enable)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemWD()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemWD(double wd, WdAdjustmentMethod adjustment, WdCorrectionMethod correction)
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemWD(double wd)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemWDRange()
		{
			throw new NotImplementedException();
		}

		public virtual RangeEx GetSemWDRangeEx()
		{
			throw new NotImplementedException();
		}

		public virtual Vector2D GetSemStigmate()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemStigmate(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist)
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemStigmate(Vector2D value)
		{
			throw new NotImplementedException();
		}

		public virtual TiltScanMode GetSemTiltScanMode()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemTiltScanMode(TiltScanMode mode)
		{
			throw new NotImplementedException();
		}

		public virtual Vector2D GetSemImageShift()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemImageShift(Vector2D value)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemImageShiftRange()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAutoFocus(AutoFocusAlgorithm algorithm)
		{
			throw new NotImplementedException();
		}

		public virtual void SemAutoFocus()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemAutoFocussing()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAbortAutoFocus()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAutoStigmate()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemAutoStigmating()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAbortAutoStigmate()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemContrast()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemContrast(double contrast)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemBrightness()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemBrightness(double brightness)
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemSupportsGammaCorrection()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemGamma()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemGamma(double gamma)
		{
			throw new NotImplementedException();
		}

		public virtual void SemAutoContrastBrightness()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAutoSourceTilt()
		{
			throw new NotImplementedException();
		}

		public virtual void SemAbortAutoSourceTilt()
		{
			throw new NotImplementedException();
		}

		public virtual PhenomImage SemGetLastAutoProbeImage()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemIsSupportedScan(SemViewingModeEx mode)
		{
			throw new NotImplementedException();
		}

		public virtual SemViewingMode GetSemViewingMode()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemViewingMode(SemViewingMode mode)
		{
			throw new NotImplementedException();
		}

		public virtual SemViewingModeEx GetSemViewingModeEx()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemViewingModeEx(SemViewingModeEx mode)
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<ScanLine> GetSemScanLines()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemScanLines(ICollection<ScanLine> scanLines)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemSpotSize()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemSpotSize(double spotSize)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemSpotSizeRange()
		{
			throw new NotImplementedException();
		}

		public virtual double SemGetEmissionCurrent()
		{
			throw new NotImplementedException();
		}

		public virtual RangeD SemGetEmissionCurrentRange()
		{
			throw new NotImplementedException();
		}

		public virtual void SemSetEmissionCurrent(double value)
		{
			throw new NotImplementedException();
		}

		public virtual Vector2D GetSemSourceTilt()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemSourceTilt(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist)
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemSourceTilt(Vector2D value)
		{
			throw new NotImplementedException();
		}

		public virtual int GetSourceId()
		{
			throw new NotImplementedException();
		}

		public virtual void CreateNewSourceStatistics(int sourceID)
		{
			throw new NotImplementedException();
		}

		public virtual int GetSourceBurningHours()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemHighTension()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemHighTension(double highVoltage)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemHighTensionRange()
		{
			throw new NotImplementedException();
		}

		public virtual void SemDegauss(DegaussMode degaussMode)
		{
			throw new NotImplementedException();
		}

		public virtual void SemSetTargetVacuumChargeReduction(VacuumChargeReduction value)
		{
			throw new NotImplementedException();
		}

		public virtual VacuumChargeReduction SemGetTargetVacuumChargeReduction()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemIsVacuumChargeReductionAllowed(VacuumChargeReduction value)
		{
			throw new NotImplementedException();
		}

		public virtual ICollection<VacuumChargeReduction> SemGetAllowedVacuumChargeReduction()
		{
			throw new NotImplementedException();
		}

		public virtual VacuumChargeReductionState SemGetVacuumChargeReductionState()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemRotation()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemRotation(double rad)
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemBsdGain()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemBsdGain(double gain)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemBsdGainRange()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemBsdOffset()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemBsdOffset(double offset)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemBsdOffsetRange()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemHasSed()
		{
			throw new NotImplementedException();
		}

		public virtual void SemEnableSed()
		{
			throw new NotImplementedException();
		}

		public virtual void SemDisableSed()
		{
			throw new NotImplementedException();
		}

		public virtual SedState SemGetSedState()
		{
			throw new NotImplementedException();
		}

		public virtual void SemWaitForSedEnabled()
		{
			throw new NotImplementedException();
		}

		public virtual void SemWaitForSedDisabled()
		{
			throw new NotImplementedException();
		}

		public virtual double SemGetRemainingTimeToEnableSed()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemHasDetectorMixing()
		{
			throw new NotImplementedException();
		}

		public virtual DetectorMixFactors SemGetDetectorMixFactors()
		{
			throw new NotImplementedException();
		}

		public virtual void SemSetDetectorMixFactors(DetectorMixFactors mix)
		{
			throw new NotImplementedException();
		}

		public virtual FaradayCupInfo SemGetFaradayCupInfo()
		{
			throw new NotImplementedException();
		}

		public virtual double SemReadFaradayCupCurrent()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemSedGain()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemSedGain(double gain)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemSedGainRange()
		{
			throw new NotImplementedException();
		}

		public virtual double GetSemSedOffset()
		{
			throw new NotImplementedException();
		}

		public virtual void SetSemSedOffset(double offset)
		{
			throw new NotImplementedException();
		}

		public virtual RangeD GetSemSedOffsetRange()
		{
			throw new NotImplementedException();
		}

		public virtual SemBlankState SemGetBlankBeamState()
		{
			throw new NotImplementedException();
		}

		public virtual void SemBlankBeam()
		{
			throw new NotImplementedException();
		}

		public virtual void SemUnblankBeam()
		{
			throw new NotImplementedException();
		}

		public virtual SemBlankState SemGetBlankSourceState()
		{
			throw new NotImplementedException();
		}

		public virtual void SemBlankSource()
		{
			throw new NotImplementedException();
		}

		public virtual void SemUnblankSource()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasApiExtension(string @extension)
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool EdxIsInShadowArea(PointD pos)
		{
			throw new NotImplementedException();
		}

		public virtual void CloseEventChannel(int i)
		{
			throw new NotImplementedException();
		}

		public virtual void StopEvents()
		{
			throw new NotImplementedException();
		}

		public virtual void SynchronizeEventThread()
		{
			throw new NotImplementedException();
		}

		public virtual void SetApiRetryCount(int retries)
		{
			throw new NotImplementedException();
		}

		public virtual int GetApiRetryCount()
		{
			throw new NotImplementedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Connected()
		{
			throw new NotImplementedException();
		}

		public virtual void SetStemSegmentSelection(StemSegmentSelection selection)
		{
			throw new NotImplementedException();
		}

		public virtual StemSegmentSelection GetStemSegmentSelection()
		{
			throw new NotImplementedException();
		}

		public virtual event InstrumentModeChangedHandler InstrumentModeChanged
		{
			add
			{
				pInstrumentModeChanged = (InstrumentModeChangedHandler)Delegate.Combine(pInstrumentModeChanged, value);
			}
			remove
			{
				pInstrumentModeChanged = (InstrumentModeChangedHandler)Delegate.Remove(pInstrumentModeChanged, value);
			}
		}

		protected void raise_InstrumentModeChanged(InstrumentMode value)
		{
			InstrumentModeChangedHandler handler = pInstrumentModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event OperationalModeChangedHandler OperationalModeChanged
		{
			add
			{
				pOperationalModeChanged = (OperationalModeChangedHandler)Delegate.Combine(pOperationalModeChanged, value);
			}
			remove
			{
				pOperationalModeChanged = (OperationalModeChangedHandler)Delegate.Remove(pOperationalModeChanged, value);
			}
		}

		protected void raise_OperationalModeChanged(OperationalMode value)
		{
			OperationalModeChangedHandler handler = pOperationalModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event InstrumentHealthChangedHandler InstrumentHealthChanged
		{
			add
			{
				pInstrumentHealthChanged = (InstrumentHealthChangedHandler)Delegate.Combine(pInstrumentHealthChanged, value);
			}
			remove
			{
				pInstrumentHealthChanged = (InstrumentHealthChangedHandler)Delegate.Remove(pInstrumentHealthChanged, value);
			}
		}

		protected void raise_InstrumentHealthChanged(InstrumentHealth value)
		{
			InstrumentHealthChangedHandler handler = pInstrumentHealthChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemDeviceModeChangedHandler SemDeviceModeChanged
		{
			add
			{
				pSemDeviceModeChanged = (SemDeviceModeChangedHandler)Delegate.Combine(pSemDeviceModeChanged, value);
			}
			remove
			{
				pSemDeviceModeChanged = (SemDeviceModeChangedHandler)Delegate.Remove(pSemDeviceModeChanged, value);
			}
		}

		protected void raise_SemDeviceModeChanged(SemMode value)
		{
			SemDeviceModeChangedHandler handler = pSemDeviceModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event ProgressAreaSelectionChangedHandler ProgressAreaSelectionChanged
		{
			add
			{
				pProgressAreaSelectionChanged = (ProgressAreaSelectionChangedHandler)Delegate.Combine(pProgressAreaSelectionChanged, value);
			}
			remove
			{
				pProgressAreaSelectionChanged = (ProgressAreaSelectionChangedHandler)Delegate.Remove(pProgressAreaSelectionChanged, value);
			}
		}

		protected void raise_ProgressAreaSelectionChanged(LoadingWorkArea value, Progress progress)
		{
			ProgressAreaSelectionChangedHandler handler = pProgressAreaSelectionChanged;
			if (handler != null)
			{
				handler(value, progress);
			}
		}

		public virtual event StageCenterCalibChangedHandler StageCenterCalibChanged
		{
			add
			{
				pStageCenterCalibChanged = (StageCenterCalibChangedHandler)Delegate.Combine(pStageCenterCalibChanged, value);
			}
			remove
			{
				pStageCenterCalibChanged = (StageCenterCalibChangedHandler)Delegate.Remove(pStageCenterCalibChanged, value);
			}
		}

		protected void raise_StageCenterCalibChanged(PointD value)
		{
			StageCenterCalibChangedHandler handler = pStageCenterCalibChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event ImageDeviceCalibChangedHandler ImageDeviceCalibChanged
		{
			add
			{
				pImageDeviceCalibChanged = (ImageDeviceCalibChangedHandler)Delegate.Combine(pImageDeviceCalibChanged, value);
			}
			remove
			{
				pImageDeviceCalibChanged = (ImageDeviceCalibChangedHandler)Delegate.Remove(pImageDeviceCalibChanged, value);
			}
		}

		protected void raise_ImageDeviceCalibChanged(PointD value)
		{
			ImageDeviceCalibChangedHandler handler = pImageDeviceCalibChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event DoorStatusChangedHandler DoorStatusChanged
		{
			add
			{
				pDoorStatusChanged = (DoorStatusChangedHandler)Delegate.Combine(pDoorStatusChanged, value);
			}
			remove
			{
				pDoorStatusChanged = (DoorStatusChangedHandler)Delegate.Remove(pDoorStatusChanged, value);
			}
		}

		protected void raise_DoorStatusChanged(DoorStatus value)
		{
			DoorStatusChangedHandler handler = pDoorStatusChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event StageModeAndPositionChangedHandler StageModeAndPositionChanged
		{
			add
			{
				pStageModeAndPositionChanged = (StageModeAndPositionChangedHandler)Delegate.Combine(pStageModeAndPositionChanged, value);
			}
			remove
			{
				pStageModeAndPositionChanged = (StageModeAndPositionChangedHandler)Delegate.Remove(pStageModeAndPositionChanged, value);
			}
		}

		protected void raise_StageModeAndPositionChanged(StageModeAndPosition value)
		{
			StageModeAndPositionChangedHandler handler = pStageModeAndPositionChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event StageStrokeChangedHandler StageStrokeChanged
		{
			add
			{
				pStageStrokeChanged = (StageStrokeChangedHandler)Delegate.Combine(pStageStrokeChanged, value);
			}
			remove
			{
				pStageStrokeChanged = (StageStrokeChangedHandler)Delegate.Remove(pStageStrokeChanged, value);
			}
		}

		protected void raise_StageStrokeChanged(StageStroke value)
		{
			StageStrokeChangedHandler handler = pStageStrokeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamDeviceModeChangedHandler NavCamDeviceModeChanged
		{
			add
			{
				pNavCamDeviceModeChanged = (NavCamDeviceModeChangedHandler)Delegate.Combine(pNavCamDeviceModeChanged, value);
			}
			remove
			{
				pNavCamDeviceModeChanged = (NavCamDeviceModeChangedHandler)Delegate.Remove(pNavCamDeviceModeChanged, value);
			}
		}

		protected void raise_NavCamDeviceModeChanged(NavCamMode value)
		{
			NavCamDeviceModeChangedHandler handler = pNavCamDeviceModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamViewingModeChangedHandler NavCamViewingModeChanged
		{
			add
			{
				pNavCamViewingModeChanged = (NavCamViewingModeChangedHandler)Delegate.Combine(pNavCamViewingModeChanged, value);
			}
			remove
			{
				pNavCamViewingModeChanged = (NavCamViewingModeChangedHandler)Delegate.Remove(pNavCamViewingModeChanged, value);
			}
		}

		protected void raise_NavCamViewingModeChanged(Size value)
		{
			NavCamViewingModeChangedHandler handler = pNavCamViewingModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamContrastChangedHandler NavCamContrastChanged
		{
			add
			{
				pNavCamContrastChanged = (NavCamContrastChangedHandler)Delegate.Combine(pNavCamContrastChanged, value);
			}
			remove
			{
				pNavCamContrastChanged = (NavCamContrastChangedHandler)Delegate.Remove(pNavCamContrastChanged, value);
			}
		}

		protected void raise_NavCamContrastChanged(double value)
		{
			NavCamContrastChangedHandler handler = pNavCamContrastChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamBrightnessChangedHandler NavCamBrightnessChanged
		{
			add
			{
				pNavCamBrightnessChanged = (NavCamBrightnessChangedHandler)Delegate.Combine(pNavCamBrightnessChanged, value);
			}
			remove
			{
				pNavCamBrightnessChanged = (NavCamBrightnessChangedHandler)Delegate.Remove(pNavCamBrightnessChanged, value);
			}
		}

		protected void raise_NavCamBrightnessChanged(double value)
		{
			NavCamBrightnessChangedHandler handler = pNavCamBrightnessChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamWorkingDistanceChangedHandler NavCamWorkingDistanceChanged
		{
			add
			{
				pNavCamWorkingDistanceChanged = (NavCamWorkingDistanceChangedHandler)Delegate.Combine(pNavCamWorkingDistanceChanged, value);
			}
			remove
			{
				pNavCamWorkingDistanceChanged = (NavCamWorkingDistanceChangedHandler)Delegate.Remove(pNavCamWorkingDistanceChanged, value);
			}
		}

		protected void raise_NavCamWorkingDistanceChanged(double value)
		{
			NavCamWorkingDistanceChangedHandler handler = pNavCamWorkingDistanceChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamWorkingDistanceRangeChangedHandler NavCamWorkingDistanceRangeChanged
		{
			add
			{
				pNavCamWorkingDistanceRangeChanged = (NavCamWorkingDistanceRangeChangedHandler)Delegate.Combine(pNavCamWorkingDistanceRangeChanged, value);
			}
			remove
			{
				pNavCamWorkingDistanceRangeChanged = (NavCamWorkingDistanceRangeChangedHandler)Delegate.Remove(pNavCamWorkingDistanceRangeChanged, value);
			}
		}

		protected void raise_NavCamWorkingDistanceRangeChanged(RangeD value)
		{
			NavCamWorkingDistanceRangeChangedHandler handler = pNavCamWorkingDistanceRangeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamFieldWidthRangeChangedHandler NavCamFieldWidthRangeChanged
		{
			add
			{
				pNavCamFieldWidthRangeChanged = (NavCamFieldWidthRangeChangedHandler)Delegate.Combine(pNavCamFieldWidthRangeChanged, value);
			}
			remove
			{
				pNavCamFieldWidthRangeChanged = (NavCamFieldWidthRangeChangedHandler)Delegate.Remove(pNavCamFieldWidthRangeChanged, value);
			}
		}

		protected void raise_NavCamFieldWidthRangeChanged(RangeD value)
		{
			NavCamFieldWidthRangeChangedHandler handler = pNavCamFieldWidthRangeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event FieldWidthChangedHandler FieldWidthChanged
		{
			add
			{
				pFieldWidthChanged = (FieldWidthChangedHandler)Delegate.Combine(pFieldWidthChanged, value);
			}
			remove
			{
				pFieldWidthChanged = (FieldWidthChangedHandler)Delegate.Remove(pFieldWidthChanged, value);
			}
		}

		protected void raise_FieldWidthChanged(double value)
		{
			FieldWidthChangedHandler handler = pFieldWidthChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event FieldWidthRangeChangedHandler FieldWidthRangeChanged
		{
			add
			{
				pFieldWidthRangeChanged = (FieldWidthRangeChangedHandler)Delegate.Combine(pFieldWidthRangeChanged, value);
			}
			remove
			{
				pFieldWidthRangeChanged = (FieldWidthRangeChangedHandler)Delegate.Remove(pFieldWidthRangeChanged, value);
			}
		}

		protected void raise_FieldWidthRangeChanged(RangeD value)
		{
			FieldWidthRangeChangedHandler handler = pFieldWidthRangeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event FieldWidthCalibChangedHandler FieldWidthCalibChanged
		{
			add
			{
				pFieldWidthCalibChanged = (FieldWidthCalibChangedHandler)Delegate.Combine(pFieldWidthCalibChanged, value);
			}
			remove
			{
				pFieldWidthCalibChanged = (FieldWidthCalibChangedHandler)Delegate.Remove(pFieldWidthCalibChanged, value);
			}
		}

		protected void raise_FieldWidthCalibChanged(double value)
		{
			FieldWidthCalibChangedHandler handler = pFieldWidthCalibChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event VfwCalibRatioChangedHandler VfwCalibRatioChanged
		{
			add
			{
				pVfwCalibRatioChanged = (VfwCalibRatioChangedHandler)Delegate.Combine(pVfwCalibRatioChanged, value);
			}
			remove
			{
				pVfwCalibRatioChanged = (VfwCalibRatioChangedHandler)Delegate.Remove(pVfwCalibRatioChanged, value);
			}
		}

		protected void raise_VfwCalibRatioChanged(double value)
		{
			VfwCalibRatioChangedHandler handler = pVfwCalibRatioChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemImageShiftChangedHandler SemImageShiftChanged
		{
			add
			{
				pSemImageShiftChanged = (SemImageShiftChangedHandler)Delegate.Combine(pSemImageShiftChanged, value);
			}
			remove
			{
				pSemImageShiftChanged = (SemImageShiftChangedHandler)Delegate.Remove(pSemImageShiftChanged, value);
			}
		}

		protected void raise_SemImageShiftChanged(Vector2D value)
		{
			SemImageShiftChangedHandler handler = pSemImageShiftChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemAutoFocussingChangedHandler SemAutoFocussingChanged
		{
			add
			{
				pSemAutoFocussingChanged = (SemAutoFocussingChangedHandler)Delegate.Combine(pSemAutoFocussingChanged, value);
			}
			remove
			{
				pSemAutoFocussingChanged = (SemAutoFocussingChangedHandler)Delegate.Remove(pSemAutoFocussingChanged, value);
			}
		}

		protected void raise_SemAutoFocussingChanged(bool value)
		{
			SemAutoFocussingChangedHandler handler = pSemAutoFocussingChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemStigmateChangedHandler SemStigmateChanged
		{
			add
			{
				pSemStigmateChanged = (SemStigmateChangedHandler)Delegate.Combine(pSemStigmateChanged, value);
			}
			remove
			{
				pSemStigmateChanged = (SemStigmateChangedHandler)Delegate.Remove(pSemStigmateChanged, value);
			}
		}

		protected void raise_SemStigmateChanged(Vector2D value)
		{
			SemStigmateChangedHandler handler = pSemStigmateChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemAutoStigmatingChangedHandler SemAutoStigmatingChanged
		{
			add
			{
				pSemAutoStigmatingChanged = (SemAutoStigmatingChangedHandler)Delegate.Combine(pSemAutoStigmatingChanged, value);
			}
			remove
			{
				pSemAutoStigmatingChanged = (SemAutoStigmatingChangedHandler)Delegate.Remove(pSemAutoStigmatingChanged, value);
			}
		}

		protected void raise_SemAutoStigmatingChanged(bool value)
		{
			SemAutoStigmatingChangedHandler handler = pSemAutoStigmatingChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemSourceTiltChangedHandler SemSourceTiltChanged
		{
			add
			{
				pSemSourceTiltChanged = (SemSourceTiltChangedHandler)Delegate.Combine(pSemSourceTiltChanged, value);
			}
			remove
			{
				pSemSourceTiltChanged = (SemSourceTiltChangedHandler)Delegate.Remove(pSemSourceTiltChanged, value);
			}
		}

		protected void raise_SemSourceTiltChanged(Vector2D value)
		{
			SemSourceTiltChangedHandler handler = pSemSourceTiltChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemAutoSourceTiltInProgressChangedHandler SemAutoSourceTiltInProgressChanged
		{
			add
			{
				pSemAutoSourceTiltInProgressChanged = (SemAutoSourceTiltInProgressChangedHandler)Delegate.Combine(pSemAutoSourceTiltInProgressChanged, value);
			}
			remove
			{
				pSemAutoSourceTiltInProgressChanged = (SemAutoSourceTiltInProgressChangedHandler)Delegate.Remove(pSemAutoSourceTiltInProgressChanged, value);
			}
		}

		protected void raise_SemAutoSourceTiltInProgressChanged(bool value)
		{
			SemAutoSourceTiltInProgressChangedHandler handler = pSemAutoSourceTiltInProgressChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemRotationChangedHandler SemRotationChanged
		{
			add
			{
				pSemRotationChanged = (SemRotationChangedHandler)Delegate.Combine(pSemRotationChanged, value);
			}
			remove
			{
				pSemRotationChanged = (SemRotationChangedHandler)Delegate.Remove(pSemRotationChanged, value);
			}
		}

		protected void raise_SemRotationChanged(double value)
		{
			SemRotationChangedHandler handler = pSemRotationChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemProgressDeviceModeChangedHandler SemProgressDeviceModeChanged
		{
			add
			{
				pSemProgressDeviceModeChanged = (SemProgressDeviceModeChangedHandler)Delegate.Combine(pSemProgressDeviceModeChanged, value);
			}
			remove
			{
				pSemProgressDeviceModeChanged = (SemProgressDeviceModeChangedHandler)Delegate.Remove(pSemProgressDeviceModeChanged, value);
			}
		}

		protected void raise_SemProgressDeviceModeChanged(SemDeviceModeProgress value)
		{
			SemProgressDeviceModeChangedHandler handler = pSemProgressDeviceModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemViewingModeChangedHandler SemViewingModeChanged
		{
			add
			{
				pSemViewingModeChanged = (SemViewingModeChangedHandler)Delegate.Combine(pSemViewingModeChanged, value);
			}
			remove
			{
				pSemViewingModeChanged = (SemViewingModeChangedHandler)Delegate.Remove(pSemViewingModeChanged, value);
			}
		}

		protected void raise_SemViewingModeChanged(SemViewingMode value)
		{
			SemViewingModeChangedHandler handler = pSemViewingModeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemContrastChangedHandler SemContrastChanged
		{
			add
			{
				pSemContrastChanged = (SemContrastChangedHandler)Delegate.Combine(pSemContrastChanged, value);
			}
			remove
			{
				pSemContrastChanged = (SemContrastChangedHandler)Delegate.Remove(pSemContrastChanged, value);
			}
		}

		protected void raise_SemContrastChanged(double value)
		{
			SemContrastChangedHandler handler = pSemContrastChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemBrightnessChangedHandler SemBrightnessChanged
		{
			add
			{
				pSemBrightnessChanged = (SemBrightnessChangedHandler)Delegate.Combine(pSemBrightnessChanged, value);
			}
			remove
			{
				pSemBrightnessChanged = (SemBrightnessChangedHandler)Delegate.Remove(pSemBrightnessChanged, value);
			}
		}

		protected void raise_SemBrightnessChanged(double value)
		{
			SemBrightnessChangedHandler handler = pSemBrightnessChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemGammaChangedHandler SemGammaChanged
		{
			add
			{
				pSemGammaChanged = (SemGammaChangedHandler)Delegate.Combine(pSemGammaChanged, value);
			}
			remove
			{
				pSemGammaChanged = (SemGammaChangedHandler)Delegate.Remove(pSemGammaChanged, value);
			}
		}

		protected void raise_SemGammaChanged(double value)
		{
			SemGammaChangedHandler handler = pSemGammaChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemDetectorMixFactorsChangedHandler SemDetectorMixFactorsChanged
		{
			add
			{
				pSemDetectorMixFactorsChanged = (SemDetectorMixFactorsChangedHandler)Delegate.Combine(pSemDetectorMixFactorsChanged, value);
			}
			remove
			{
				pSemDetectorMixFactorsChanged = (SemDetectorMixFactorsChangedHandler)Delegate.Remove(pSemDetectorMixFactorsChanged, value);
			}
		}

		protected void raise_SemDetectorMixFactorsChanged(DetectorMixFactors value)
		{
			SemDetectorMixFactorsChangedHandler handler = pSemDetectorMixFactorsChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemWorkingDistanceChangedHandler SemWorkingDistanceChanged
		{
			add
			{
				pSemWorkingDistanceChanged = (SemWorkingDistanceChangedHandler)Delegate.Combine(pSemWorkingDistanceChanged, value);
			}
			remove
			{
				pSemWorkingDistanceChanged = (SemWorkingDistanceChangedHandler)Delegate.Remove(pSemWorkingDistanceChanged, value);
			}
		}

		protected void raise_SemWorkingDistanceChanged(double value)
		{
			SemWorkingDistanceChangedHandler handler = pSemWorkingDistanceChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemWorkingDistanceRangeChangedHandler SemWorkingDistanceRangeChanged
		{
			add
			{
				pSemWorkingDistanceRangeChanged = (SemWorkingDistanceRangeChangedHandler)Delegate.Combine(pSemWorkingDistanceRangeChanged, value);
			}
			remove
			{
				pSemWorkingDistanceRangeChanged = (SemWorkingDistanceRangeChangedHandler)Delegate.Remove(pSemWorkingDistanceRangeChanged, value);
			}
		}

		protected void raise_SemWorkingDistanceRangeChanged(RangeD value)
		{
			SemWorkingDistanceRangeChangedHandler handler = pSemWorkingDistanceRangeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SampleHolderStatusChangedHandler SampleHolderStatusChanged
		{
			add
			{
				pSampleHolderStatusChanged = (SampleHolderStatusChangedHandler)Delegate.Combine(pSampleHolderStatusChanged, value);
			}
			remove
			{
				pSampleHolderStatusChanged = (SampleHolderStatusChangedHandler)Delegate.Remove(pSampleHolderStatusChanged, value);
			}
		}

		protected void raise_SampleHolderStatusChanged(SampleHolderState state)
		{
			SampleHolderStatusChangedHandler handler = pSampleHolderStatusChanged;
			if (handler != null)
			{
				handler(state);
			}
		}

		public virtual event SampleHolderEventHandler SampleHolderEvent
		{
			add
			{
				pSampleHolderEvent = (SampleHolderEventHandler)Delegate.Combine(pSampleHolderEvent, value);
			}
			remove
			{
				pSampleHolderEvent = (SampleHolderEventHandler)Delegate.Remove(pSampleHolderEvent, value);
			}
		}

		protected void raise_SampleHolderEvent(double time, int timeMonitorID, int eventID, SampleHolderEventType state, string desc)
		{
			SampleHolderEventHandler handler = pSampleHolderEvent;
			if (handler != null)
			{
				handler(time, timeMonitorID, eventID, state, desc);
			}
		}

		public virtual event SemSpotSizeChangedHandler SemSpotSizeChanged
		{
			add
			{
				pSemSpotSizeChanged = (SemSpotSizeChangedHandler)Delegate.Combine(pSemSpotSizeChanged, value);
			}
			remove
			{
				pSemSpotSizeChanged = (SemSpotSizeChangedHandler)Delegate.Remove(pSemSpotSizeChanged, value);
			}
		}

		protected void raise_SemSpotSizeChanged(double value)
		{
			SemSpotSizeChangedHandler handler = pSemSpotSizeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemSpotSizeRangeChangedHandler SemSpotSizeRangeChanged
		{
			add
			{
				pSemSpotSizeRangeChanged = (SemSpotSizeRangeChangedHandler)Delegate.Combine(pSemSpotSizeRangeChanged, value);
			}
			remove
			{
				pSemSpotSizeRangeChanged = (SemSpotSizeRangeChangedHandler)Delegate.Remove(pSemSpotSizeRangeChanged, value);
			}
		}

		protected void raise_SemSpotSizeRangeChanged(RangeD value)
		{
			SemSpotSizeRangeChangedHandler handler = pSemSpotSizeRangeChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemHighTensionChangedHandler SemHighTensionChanged
		{
			add
			{
				pSemHighTensionChanged = (SemHighTensionChangedHandler)Delegate.Combine(pSemHighTensionChanged, value);
			}
			remove
			{
				pSemHighTensionChanged = (SemHighTensionChangedHandler)Delegate.Remove(pSemHighTensionChanged, value);
			}
		}

		protected void raise_SemHighTensionChanged(double value)
		{
			SemHighTensionChangedHandler handler = pSemHighTensionChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event NavCamOverviewImageUpdatedHandler NavCamOverviewImageUpdated
		{
			add
			{
				pNavCamOverviewImageUpdated = (NavCamOverviewImageUpdatedHandler)Delegate.Combine(pNavCamOverviewImageUpdated, value);
			}
			remove
			{
				pNavCamOverviewImageUpdated = (NavCamOverviewImageUpdatedHandler)Delegate.Remove(pNavCamOverviewImageUpdated, value);
			}
		}

		protected void raise_NavCamOverviewImageUpdated()
		{
			NavCamOverviewImageUpdatedHandler handler = pNavCamOverviewImageUpdated;
			if (handler != null)
			{
				handler();
			}
		}

		public virtual event SemTargetVacuumChargeReductionChangedHandler SemTargetVacuumChargeReductionChanged
		{
			add
			{
				pSemTargetVacuumChargeReductionChanged = (SemTargetVacuumChargeReductionChangedHandler)Delegate.Combine(pSemTargetVacuumChargeReductionChanged, value);
			}
			remove
			{
				pSemTargetVacuumChargeReductionChanged = (SemTargetVacuumChargeReductionChangedHandler)Delegate.Remove(pSemTargetVacuumChargeReductionChanged, value);
			}
		}

		protected void raise_SemTargetVacuumChargeReductionChanged(VacuumChargeReduction value)
		{
			SemTargetVacuumChargeReductionChangedHandler handler = pSemTargetVacuumChargeReductionChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemAllowedVacuumChargeReductionChangedHandler SemAllowedVacuumChargeReductionChanged
		{
			add
			{
				pSemAllowedVacuumChargeReductionChanged = (SemAllowedVacuumChargeReductionChangedHandler)Delegate.Combine(pSemAllowedVacuumChargeReductionChanged, value);
			}
			remove
			{
				pSemAllowedVacuumChargeReductionChanged = (SemAllowedVacuumChargeReductionChangedHandler)Delegate.Remove(pSemAllowedVacuumChargeReductionChanged, value);
			}
		}

		protected void raise_SemAllowedVacuumChargeReductionChanged()
		{
			SemAllowedVacuumChargeReductionChangedHandler handler = pSemAllowedVacuumChargeReductionChanged;
			if (handler != null)
			{
				handler();
			}
		}

		public virtual event SemBsdGainChangedHandler SemBsdGainChanged
		{
			add
			{
				pSemBsdGainChanged = (SemBsdGainChangedHandler)Delegate.Combine(pSemBsdGainChanged, value);
			}
			remove
			{
				pSemBsdGainChanged = (SemBsdGainChangedHandler)Delegate.Remove(pSemBsdGainChanged, value);
			}
		}

		protected void raise_SemBsdGainChanged(double value)
		{
			SemBsdGainChangedHandler handler = pSemBsdGainChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemBsdOffsetChangedHandler SemBsdOffsetChanged
		{
			add
			{
				pSemBsdOffsetChanged = (SemBsdOffsetChangedHandler)Delegate.Combine(pSemBsdOffsetChanged, value);
			}
			remove
			{
				pSemBsdOffsetChanged = (SemBsdOffsetChangedHandler)Delegate.Remove(pSemBsdOffsetChanged, value);
			}
		}

		protected void raise_SemBsdOffsetChanged(double value)
		{
			SemBsdOffsetChangedHandler handler = pSemBsdOffsetChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemSedStateChangedHandler SemSedStateChanged
		{
			add
			{
				pSemSedStateChanged = (SemSedStateChangedHandler)Delegate.Combine(pSemSedStateChanged, value);
			}
			remove
			{
				pSemSedStateChanged = (SemSedStateChangedHandler)Delegate.Remove(pSemSedStateChanged, value);
			}
		}

		protected void raise_SemSedStateChanged(SedState value)
		{
			SemSedStateChangedHandler handler = pSemSedStateChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemRemainingTimeToEnableSedChangedHandler SemRemainingTimeToEnableSedChanged
		{
			add
			{
				pSemRemainingTimeToEnableSedChanged = (SemRemainingTimeToEnableSedChangedHandler)Delegate.Combine(pSemRemainingTimeToEnableSedChanged, value);
			}
			remove
			{
				pSemRemainingTimeToEnableSedChanged = (SemRemainingTimeToEnableSedChangedHandler)Delegate.Remove(pSemRemainingTimeToEnableSedChanged, value);
			}
		}

		protected void raise_SemRemainingTimeToEnableSedChanged(double value)
		{
			SemRemainingTimeToEnableSedChangedHandler handler = pSemRemainingTimeToEnableSedChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemSedFailureOccurredHandler SemSedFailureOccurred
		{
			add
			{
				pSemSedFailureOccurred = (SemSedFailureOccurredHandler)Delegate.Combine(pSemSedFailureOccurred, value);
			}
			remove
			{
				pSemSedFailureOccurred = (SemSedFailureOccurredHandler)Delegate.Remove(pSemSedFailureOccurred, value);
			}
		}

		protected void raise_SemSedFailureOccurred()
		{
			SemSedFailureOccurredHandler handler = pSemSedFailureOccurred;
			if (handler != null)
			{
				handler();
			}
		}

		public virtual event MultiStageActualsChangedHandler MultiStageActualsChanged
		{
			add
			{
				pMultiStageActualsChanged = (MultiStageActualsChangedHandler)Delegate.Combine(pMultiStageActualsChanged, value);
			}
			remove
			{
				pMultiStageActualsChanged = (MultiStageActualsChangedHandler)Delegate.Remove(pMultiStageActualsChanged, value);
			}
		}

		protected void raise_MultiStageActualsChanged(MultiStageActuals value)
		{
			MultiStageActualsChangedHandler handler = pMultiStageActualsChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event MultiStageCapabilitiesChangedHandler MultiStageCapabilitiesChanged
		{
			add
			{
				pMultiStageCapabilitiesChanged = (MultiStageCapabilitiesChangedHandler)Delegate.Combine(pMultiStageCapabilitiesChanged, value);
			}
			remove
			{
				pMultiStageCapabilitiesChanged = (MultiStageCapabilitiesChangedHandler)Delegate.Remove(pMultiStageCapabilitiesChanged, value);
			}
		}

		protected void raise_MultiStageCapabilitiesChanged(ICollection<MultiStageAxisCapability> value)
		{
			MultiStageCapabilitiesChangedHandler handler = pMultiStageCapabilitiesChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event LoginEventOccurredHandler LoginEventOccurred
		{
			add
			{
				pLoginEventOccurred = (LoginEventOccurredHandler)Delegate.Combine(pLoginEventOccurred, value);
			}
			remove
			{
				pLoginEventOccurred = (LoginEventOccurredHandler)Delegate.Remove(pLoginEventOccurred, value);
			}
		}

		protected void raise_LoginEventOccurred(LoginEvent value)
		{
			LoginEventOccurredHandler handler = pLoginEventOccurred;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event OverruleSafeStartupTimeAllowedChangedHandler OverruleSafeStartupTimeAllowedChanged
		{
			add
			{
				pOverruleSafeStartupTimeAllowedChanged = (OverruleSafeStartupTimeAllowedChangedHandler)Delegate.Combine(pOverruleSafeStartupTimeAllowedChanged, value);
			}
			remove
			{
				pOverruleSafeStartupTimeAllowedChanged = (OverruleSafeStartupTimeAllowedChangedHandler)Delegate.Remove(pOverruleSafeStartupTimeAllowedChanged, value);
			}
		}

		protected void raise_OverruleSafeStartupTimeAllowedChanged(bool value)
		{
			OverruleSafeStartupTimeAllowedChangedHandler handler = pOverruleSafeStartupTimeAllowedChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event PowerStateChangedHandler PowerStateChanged
		{
			add
			{
				pPowerStateChanged = (PowerStateChangedHandler)Delegate.Combine(pPowerStateChanged, value);
			}
			remove
			{
				pPowerStateChanged = (PowerStateChangedHandler)Delegate.Remove(pPowerStateChanged, value);
			}
		}

		protected void raise_PowerStateChanged(PowerManagementStatus value)
		{
			PowerStateChangedHandler handler = pPowerStateChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event BackupSupplyStatusChangedHandler BackupSupplyStatusChanged
		{
			add
			{
				pBackupSupplyStatusChanged = (BackupSupplyStatusChangedHandler)Delegate.Combine(pBackupSupplyStatusChanged, value);
			}
			remove
			{
				pBackupSupplyStatusChanged = (BackupSupplyStatusChangedHandler)Delegate.Remove(pBackupSupplyStatusChanged, value);
			}
		}

		protected void raise_BackupSupplyStatusChanged(BackupSupplyStatus value)
		{
			BackupSupplyStatusChangedHandler handler = pBackupSupplyStatusChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event ExclusiveAccessStatusChangedHandler ExclusiveAccessStatusChanged
		{
			add
			{
				pExclusiveAccessStatusChanged = (ExclusiveAccessStatusChangedHandler)Delegate.Combine(pExclusiveAccessStatusChanged, value);
			}
			remove
			{
				pExclusiveAccessStatusChanged = (ExclusiveAccessStatusChangedHandler)Delegate.Remove(pExclusiveAccessStatusChanged, value);
			}
		}

		protected void raise_ExclusiveAccessStatusChanged(ExclusiveAccessStatus value)
		{
			ExclusiveAccessStatusChangedHandler handler = pExclusiveAccessStatusChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event RequiresBakeoutConfirmationChangedHandler RequiresBakeoutConfirmationChanged
		{
			add
			{
				pRequiresBakeoutConfirmationChanged = (RequiresBakeoutConfirmationChangedHandler)Delegate.Combine(pRequiresBakeoutConfirmationChanged, value);
			}
			remove
			{
				pRequiresBakeoutConfirmationChanged = (RequiresBakeoutConfirmationChangedHandler)Delegate.Remove(pRequiresBakeoutConfirmationChanged, value);
			}
		}

		protected void raise_RequiresBakeoutConfirmationChanged(bool value)
		{
			RequiresBakeoutConfirmationChangedHandler handler = pRequiresBakeoutConfirmationChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemEmissionCurrentChangedHandler SemEmissionCurrentChanged
		{
			add
			{
				pSemEmissionCurrentChanged = (SemEmissionCurrentChangedHandler)Delegate.Combine(pSemEmissionCurrentChanged, value);
			}
			remove
			{
				pSemEmissionCurrentChanged = (SemEmissionCurrentChangedHandler)Delegate.Remove(pSemEmissionCurrentChanged, value);
			}
		}

		protected void raise_SemEmissionCurrentChanged(double value)
		{
			SemEmissionCurrentChangedHandler handler = pSemEmissionCurrentChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemEnableDriftCorrectionChangedHandler SemEnableDriftCorrectionChanged
		{
			add
			{
				pSemEnableDriftCorrectionChanged = (SemEnableDriftCorrectionChangedHandler)Delegate.Combine(pSemEnableDriftCorrectionChanged, value);
			}
			remove
			{
				pSemEnableDriftCorrectionChanged = (SemEnableDriftCorrectionChangedHandler)Delegate.Remove(pSemEnableDriftCorrectionChanged, value);
			}
		}

		protected void raise_SemEnableDriftCorrectionChanged(bool value)
		{
			SemEnableDriftCorrectionChangedHandler handler = pSemEnableDriftCorrectionChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemBlankBeamStateChangedHandler SemBlankBeamStateChanged
		{
			add
			{
				pSemBlankBeamStateChanged = (SemBlankBeamStateChangedHandler)Delegate.Combine(pSemBlankBeamStateChanged, value);
			}
			remove
			{
				pSemBlankBeamStateChanged = (SemBlankBeamStateChangedHandler)Delegate.Remove(pSemBlankBeamStateChanged, value);
			}
		}

		protected void raise_SemBlankBeamStateChanged(SemBlankState value)
		{
			SemBlankBeamStateChangedHandler handler = pSemBlankBeamStateChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemBlankSourceStateChangedHandler SemBlankSourceStateChanged
		{
			add
			{
				pSemBlankSourceStateChanged = (SemBlankSourceStateChangedHandler)Delegate.Combine(pSemBlankSourceStateChanged, value);
			}
			remove
			{
				pSemBlankSourceStateChanged = (SemBlankSourceStateChangedHandler)Delegate.Remove(pSemBlankSourceStateChanged, value);
			}
		}

		protected void raise_SemBlankSourceStateChanged(SemBlankState value)
		{
			SemBlankSourceStateChangedHandler handler = pSemBlankSourceStateChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event SemViewingModeExChangedHandler SemViewingModeExChanged
		{
			add
			{
				pSemViewingModeExChanged = (SemViewingModeExChangedHandler)Delegate.Combine(pSemViewingModeExChanged, value);
			}
			remove
			{
				pSemViewingModeExChanged = (SemViewingModeExChangedHandler)Delegate.Remove(pSemViewingModeExChanged, value);
			}
		}

		protected void raise_SemViewingModeExChanged(SemViewingModeEx value)
		{
			SemViewingModeExChangedHandler handler = pSemViewingModeExChanged;
			if (handler != null)
			{
				handler(value);
			}
		}

		public virtual event ConnectedChangedHandler ConnectedChanged
		{
			add
			{
				pConnectedChanged = (ConnectedChangedHandler)Delegate.Combine(pConnectedChanged, value);
			}
			remove
			{
				pConnectedChanged = (ConnectedChangedHandler)Delegate.Remove(pConnectedChanged, value);
			}
		}

		protected void raise_ConnectedChanged(bool connected)
		{
			ConnectedChangedHandler handler = pConnectedChanged;
			if (handler != null)
			{
				handler(connected);
			}
		}

		public virtual event StemSegmentSelectionChangedHandler StemSegmentSelectionChanged
		{
			add
			{
				pStemSegmentSelectionChanged = (StemSegmentSelectionChangedHandler)Delegate.Combine(pStemSegmentSelectionChanged, value);
			}
			remove
			{
				pStemSegmentSelectionChanged = (StemSegmentSelectionChangedHandler)Delegate.Remove(pStemSegmentSelectionChanged, value);
			}
		}

		protected void raise_StemSegmentSelectionChanged(StemSegmentSelection selection)
		{
			StemSegmentSelectionChangedHandler handler = pStemSegmentSelectionChanged;
			if (handler != null)
			{
				handler(selection);
			}
		}
	}
}
