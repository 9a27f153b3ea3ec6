// Stand-in for the native Phenom client of the SydaLia C++ library: the native SydaLia::Phenom
// that SydaLia.Net.Phenom wraps, the value types its calls and signals carry, and its member
// functions. The native object holds the simulated instrument (PhenomSimulator.cs) through a
// GCHandle and forwards every call to it; its signal slot delivers the instrument's events to the
// connected SydaLia.Net.Phenom.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using boost.detail.function;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NativePoint2D
{
	internal double X;
	internal double Y;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NativeRangeD
{
	internal double Min;
	internal double Max;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSize
{
	internal int Width;
	internal int Height;
}

namespace std
{
	// std::vector<SydaLia::MultiStageAxisCapability>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal unsafe struct MultiStageAxisCapabilityVector
	{
		internal SydaLia.MultiStageAxisCapability* First;
		internal SydaLia.MultiStageAxisCapability* Last;
		internal SydaLia.MultiStageAxisCapability* End;
	}
}

namespace SydaLia
{
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[NativeCppClass]
	internal struct StageModeAndPosition
	{
		internal double X;
		internal double Y;
		internal bool IsMoving;
		internal double Rotation;
		internal double Tilt;
		internal double Z;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StageStroke
	{
		internal double MinX;
		internal double MaxX;
		internal double MinY;
		internal double MaxY;
	}

	// The scan parameters of the live SEM image.
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[NativeCppClass]
	internal struct SemViewingMode
	{
		internal NativeSize Size;
		internal int FrameCount;
		internal int Detector;
		internal bool Hdr;
		internal NativePoint2D Center;
		internal double Scale;
	}

	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[NativeCppClass]
	internal struct SemViewingModeEx
	{
		internal SemViewingMode Mode;
		internal int Interlace;
		internal double DwellTime;
		internal bool TmpLock;
		internal int ExtClockMode;
		internal int DriftCorrect;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct DetectorMixFactors
	{
		internal double Bsd;
		internal double Sed;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct StemSegmentSelection
	{
		internal int A;
		internal int B;
		internal int C;
		internal int D;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct MultiStageAxisPosition
	{
		internal int Id;
		internal double Position;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct MultiStageAxisCapability
	{
		internal int Id;
		internal NativeRangeD Range;
	}

	// {is moving, std::vector<MultiStageAxisPosition>}
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal unsafe struct MultiStageActuals
	{
		internal bool IsMoving;
		internal MultiStageAxisPosition* First;
		internal MultiStageAxisPosition* Last;
		internal MultiStageAxisPosition* End;
	}

	// The flags of SydaLia.Net.InstrumentHealth, in the same order.
	[StructLayout(LayoutKind.Sequential, Size = 19)]
	[NativeCppClass]
	internal struct InstrumentHealth
	{
		internal bool NavCamOK, NavCamAR, StageOK, StageAR, SystemOK, SystemAR, SourceOK, SourceAR, VacuumOK, VacuumAR,
			ImageEngineOK, ImageEngineAR, OpticsOK, OpticsAR, SampleOK, SampleAR, ElectronicsOK, ElectronicsAR, DoorOpen;
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct ProjectionMatrix
	{
		internal double A11, A12, A13, A21, A22, A23, A31, A32, A33;
	}

	// The native client: [0] the simulated instrument (GCHandle), [8] the slot of its signals: a bound
	// thunk {function, gcroot<SydaLia::Net::Phenom>} as a boost::function keeps it in its buffer.
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	public unsafe partial struct Phenom
	{
		internal long Instrument;
		internal long Thunk;
		internal PhenomHandle Receiver;

		internal static Phenom* Create(string address)
		{
			Phenom* self = (Phenom*)Module1.@new(24ul);
			self->Thunk = 0L;
			*(long*)&self->Receiver = 0L;
			self->Instrument = (long)(IntPtr)GCHandle.Alloc(new PhenomSimulator(self, address));
			return self;
		}

		internal static void Destroy(Phenom* self)
		{
			DisconnectEvents(self);
			((GCHandle)(IntPtr)self->Instrument).Free();
			Module1.delete(self, 24ul);
		}

		internal static PhenomSimulator Sim(Phenom* self)
		{
			return (PhenomSimulator)((GCHandle)(IntPtr)self->Instrument).Target;
		}

		internal static function_buffer* Slot(Phenom* self)
		{
			return (function_buffer*)&self->Thunk;
		}

		internal static void ConnectEvents(Phenom* self, SydaLia.Net.Phenom receiver)
		{
			*(long*)&self->Receiver = (long)(IntPtr)GCHandle.Alloc(receiver);
		}

		internal static void DisconnectEvents(Phenom* self)
		{
			Sim(self).Release();
			if (*(long*)&self->Receiver != 0L)
			{
				Sim(self).Disconnect();
				Module1.FreePhenomHandle(&self->Receiver);
			}
		}
	}

	// The member functions of the native client: each forwards to the simulated instrument.
	public unsafe partial struct Phenom
	{
		internal static string GetLogContext(Phenom* self) { return Sim(self).LogContext; }
		internal static void SetLogContext(Phenom* self, string value) { Sim(self).LogContext = value; }
		internal static string GetAddress(Phenom* self) { return Sim(self).Address; }
		internal static string GetInstrumentID(Phenom* self) { return Sim(self).InstrumentID; }
		internal static Net.VersionInfo GetVersionInfo(Phenom* self) { return Sim(self).VersionInfo; }
		internal static ValueType LoadPulseProcessorSettings(Phenom* self) { return Sim(self).PulseProcessorPreset ? 1e-6 : 4e-6; }
		internal static Net.Edx.ISpectrometer GetSpectrometer(Phenom* self) { return Sim(self).Spectrometer; }
		internal static bool CanResetSpectrometer(Phenom* self) { return true; }
		internal static void ResetSpectrometer(Phenom* self) { Sim(self).ResetSpectrometer(); }
		internal static void SelectPulseProcessorPreset(Phenom* self) { Sim(self).PulseProcessorPreset = true; }
		internal static Net.Edx.Spectrum GetSpectrum(Phenom* self) { return Sim(self).Spectrum; }

		internal static Net.Edx.Spectrum AcquireSpectrum(Phenom* self, double time, Net.Edx.EdxTimeType timeType)
		{
			return Sim(self).AcquireSpectrum(time, timeType);
		}

		internal static void StartAcquireSpectrum(Phenom* self, double time, Net.Edx.EdxTimeType timeType)
		{
			Sim(self).StartAcquireSpectrum(time, timeType);
		}

		internal static void StopAcquireSpectrum(Phenom* self) { Sim(self).StopAcquireSpectrum(); }
		internal static bool IsAcquiringSpectrum(Phenom* self) { return Sim(self).IsAcquiringSpectrum; }
		internal static bool EdsIsInShadowArea(Phenom* self, NativePoint2D position) { return Sim(self).EdsIsInShadowArea(position); }
		internal static InstrumentMode GetInstrumentMode(Phenom* self) { return Sim(self).Mode; }
		internal static void SetInstrumentMode(Phenom* self, InstrumentMode mode) { Sim(self).SetInstrumentMode(mode); }
		internal static OperationalMode GetOperationalMode(Phenom* self) { return Sim(self).OpMode; }
		internal static int GetTotalTimeOn(Phenom* self) { return Sim(self).TotalTimeOn; }
		internal static bool RequiresMaintenance(Phenom* self) { return false; }
		internal static SydaLia.InstrumentHealth GetInstrumentHealth(Phenom* self) { return Sim(self).Health; }
		internal static SemMode GetSemDeviceMode(Phenom* self) { return Sim(self).SemDeviceMode; }
		internal static Net.SemDeviceModeProgress GetSemDeviceModeProgress(Phenom* self) { return Sim(self).SemProgress; }
		internal static void GetExclusiveAccess(Phenom* self, string message) { Sim(self).SetExclusiveAccess(true, message); }
		internal static void ReleaseExclusiveAccess(Phenom* self) { Sim(self).SetExclusiveAccess(false, string.Empty); }

		internal static Net.ExclusiveAccessStatus GetExclusiveAccessStatus(Phenom* self)
		{
			return new Net.ExclusiveAccessStatus { IsExclusive = Sim(self).IsExclusive, Message = Sim(self).ExclusiveMessage };
		}

		internal static double GetStandbyTimeout(Phenom* self) { return Sim(self).StandbyTimeout; }
		internal static void SetStandbyTimeout(Phenom* self, double seconds) { Sim(self).StandbyTimeout = seconds; Sim(self).ResetStandbyTimer(); }
		internal static void ResetStandbyTimer(Phenom* self) { Sim(self).ResetStandbyTimer(); }
		internal static bool HasProperty(Phenom* self, string key) { return key != null && Sim(self).Properties.ContainsKey(key); }
		internal static ICollection<string> GetPropertyNames(Phenom* self) { return new List<string>(Sim(self).Properties.Keys); }
		internal static bool GetPropertyBool(Phenom* self, string key) { return bool.Parse(Sim(self).GetProperty(key)); }
		internal static int GetPropertyInt(Phenom* self, string key) { return (int)Sim(self).GetPropertyDouble(key); }
		internal static double GetPropertyDouble(Phenom* self, string key) { return Sim(self).GetPropertyDouble(key); }
		internal static string GetPropertyString(Phenom* self, string key) { return Sim(self).GetProperty(key); }
		internal static void SetDatabarFields(Phenom* self, int mask) { Sim(self).DatabarFields = mask; }
		internal static int GetDatabarFields(Phenom* self) { return Sim(self).DatabarFields; }
		internal static void SetDatabarLabel(Phenom* self, string label) { Sim(self).DatabarLabel = label; }
		internal static string GetDatabarLabel(Phenom* self) { return Sim(self).DatabarLabel; }
		internal static bool IsOverruleSafeStartupTimeAllowed(Phenom* self) { return Sim(self).OverruleAllowed; }
		internal static void OverruleSafeStartupTime(Phenom* self) { Sim(self).OverruleSafeStartupTime(); }
		internal static PowerManagementStatus GetPowerState(Phenom* self) { return Sim(self).Power; }
		internal static double GetRemainingTimeForSystemToShutdown(Phenom* self) { return 0.0; }
		internal static bool BackupSupplyAvailable(Phenom* self) { return true; }
		internal static BackupSupplyStatus GetBackupSupplyStatus(Phenom* self) { return BackupSupplyStatus.Enabled; }
		internal static bool RequiresBakeoutConfirmation(Phenom* self) { return Sim(self).RequiresBakeout; }
		internal static void ConfirmBakeout(Phenom* self) { Sim(self).ConfirmBakeout(); }
		internal static bool RequiresLogin(Phenom* self) { return Sim(self).RequiresLogin; }
		internal static void AddUser(Phenom* self, string username, string password) { Sim(self).AddUser(username, password); }
		internal static void RemoveUser(Phenom* self, string username) { Sim(self).RemoveUser(username); }
		internal static void Login(Phenom* self, string username, string password) { Sim(self).Login(username, password); }
		internal static void Logout(Phenom* self) { Sim(self).Logout(); }
		internal static string GetCurrentUser(Phenom* self) { return Sim(self).CurrentUser; }

		internal static void ChangePassword(Phenom* self, string username, string password, string newPassword)
		{
			Sim(self).ChangePassword(username, password, newPassword);
		}

		internal static ICollection<string> GetUsers(Phenom* self) { return Sim(self).Users; }
		internal static ICollection<Net.LoginEvent> GetLoginEvents(Phenom* self) { return Sim(self).GetLoginEvents(); }
		internal static void Activate(Phenom* self) { Sim(self).Activate(); }
		internal static void Load(Phenom* self) { Sim(self).MoveToArea(Net.LoadingWorkArea.Unload); }
		internal static void MoveToNavCam(Phenom* self) { Sim(self).MoveToArea(Net.LoadingWorkArea.NavCam); }
		internal static void MoveToSem(Phenom* self) { Sim(self).MoveToArea(Net.LoadingWorkArea.Sem); }
		internal static void Unload(Phenom* self) { Sim(self).MoveToArea(Net.LoadingWorkArea.Unload); }
		internal static void Standby(Phenom* self) { Sim(self).CloseDown(InstrumentMode.Standby); }
		internal static void Hibernate(Phenom* self) { Sim(self).CloseDown(InstrumentMode.Hibernate); }
		internal static void PowerOff(Phenom* self) { Sim(self).CloseDown(InstrumentMode.Off); }

		internal static void SelectImagingDevice(Phenom* self, Net.ImagingDevice device)
		{
			Sim(self).MoveToArea(device == Net.ImagingDevice.Sem ? Net.LoadingWorkArea.Sem : Net.LoadingWorkArea.NavCam);
		}

		internal static Net.AreaSelectionProgress GetProgressAreaSelection(Phenom* self) { return Sim(self).AreaSelection; }
		internal static NativePoint2D GetStageCenterCalibration(Phenom* self) { return Sim(self).StageCenterCalibration; }

		internal static void SetStageCenterCalibration(Phenom* self, NativePoint2D value)
		{
			PhenomSimulator s = Sim(self);
			s.SetCalibration(ref s.StageCenterCalibration, value, false);
		}

		internal static NativePoint2D GetImageDeviceCalibration(Phenom* self) { return Sim(self).ImageDeviceCalibration; }

		internal static void SetImageDeviceCalibration(Phenom* self, NativePoint2D value)
		{
			PhenomSimulator s = Sim(self);
			s.SetCalibration(ref s.ImageDeviceCalibration, value, true);
		}

		internal static SydaLia.ProjectionMatrix GetStageCorrectionCalibration(Phenom* self) { return Sim(self).StageCorrection; }
		internal static void SetStageCorrectionCalibration(Phenom* self, ProjectionMatrix* value) { Sim(self).StageCorrection = *value; }
		internal static DoorStatus GetDoorStatus(Phenom* self) { return Sim(self).Door; }
		internal static void UnloadSample(Phenom* self) { Sim(self).UnloadSample(); }
		internal static bool HasDoorControl(Phenom* self) { return true; }
		internal static void OpenDoor(Phenom* self) { Sim(self).OpenDoor(); }
		internal static void CloseDoor(Phenom* self) { Sim(self).CloseDoor(); }
		internal static Net.SampleHolderInfo GetSampleHolder(Phenom* self) { return Sim(self).SampleHolder; }

		internal static void RegisterSampleHolder(Phenom* self, string sampleHolderID, string code)
		{
			Sim(self).RegisterSampleHolder(sampleHolderID, code);
		}

		internal static ICollection<Net.SampleHolderCapability> SampleHolderGetCapabilities(Phenom* self) { return Sim(self).Registers; }
		internal static string SampleHolderGetValue(Phenom* self, int regid) { return Sim(self).GetRegister(regid); }
		internal static void SampleHolderSetValue(Phenom* self, int regid, string value) { Sim(self).SetRegister(regid, value); }
		internal static void SampleHolderCallOperation(Phenom* self, int regid) { Sim(self).CallOperation(regid); }
		internal static void MoveTo(Phenom* self, double x, double y, Net.NavigationAlgorithm algorithm) { Sim(self).MoveTo(x, y, algorithm); }

		internal static void MoveBy(Phenom* self, double deltaX, double deltaY, Net.NavigationAlgorithm algorithm)
		{
			Sim(self).MoveBy(deltaX, deltaY, algorithm);
		}

		internal static void Jog(Phenom* self, double xSpeed, double ySpeed, bool isPercFoV) { Sim(self).Jog(xSpeed, ySpeed, isPercFoV); }

		internal static bool CanJogInWorkArea(Phenom* self, Net.LoadingWorkArea area)
		{
			return area == Net.LoadingWorkArea.NavCam || area == Net.LoadingWorkArea.Sem;
		}

		internal static void Stop(Phenom* self) { Sim(self).Stop(); }
		internal static SydaLia.StageModeAndPosition GetStageModeAndPosition(Phenom* self) { return Sim(self).Position; }
		internal static SydaLia.StageStroke GetStageStroke(Phenom* self) { return Sim(self).Stroke; }
		internal static double GetHFW(Phenom* self) { return Sim(self).Hfw; }
		internal static void SetHFW(Phenom* self, double hfw) { Sim(self).SetHfw(hfw); }
		internal static NativeRangeD GetHFWRange(Phenom* self) { return Sim(self).HfwRange; }
		internal static double GetHFWCalibration(Phenom* self) { return Sim(self).HfwCalibration; }

		internal static void SetHFWCalibration(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.HfwCalibration, value, PhenomSimulator.Range(0.5, 2.0), (p, v) => p.OnFieldWidthCalibChanged(v));
		}

		internal static double GetVFWCalibrationRatio(Phenom* self) { return Sim(self).VfwCalibrationRatio; }

		internal static void SetVFWCalibrationRatio(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.VfwCalibrationRatio, value, PhenomSimulator.Range(0.5, 2.0), (p, v) => p.OnVfwCalibRatioChanged(v));
		}

		internal static double GetNavCamRotationCalibration(Phenom* self) { return Sim(self).NavCamRotation; }
		internal static void SetNavCamRotationCalibration(Phenom* self, double value) { Sim(self).NavCamRotation = value; }
		internal static void MultiStageMoveTo(Phenom* self, MultiStageAxisPosition* positions, int count) { Sim(self).MultiStageMoveTo(positions, count); }
		internal static MultiStageActuals MultiStageGetActuals(Phenom* self) { return Sim(self).Actuals; }
		internal static std.MultiStageAxisCapabilityVector MultiStageGetCapabilities(Phenom* self) { return Module1.ToNative(Sim(self).Capabilities); }
		internal static void MultiStageSetSampleRadius(Phenom* self, double value) { Sim(self).SampleRadius = value; }
		internal static double MultiStageGetSampleRadius(Phenom* self) { return Sim(self).SampleRadius; }
		internal static double MultiStageGetSampleHeight(Phenom* self) { return Sim(self).SampleHeight; }
		internal static void MultiStageSetCenterCalibration(Phenom* self, NativePoint2D value) { Sim(self).MultiStageCenter = value; }
		internal static NativePoint2D MultiStageGetCenterCalibration(Phenom* self) { return Sim(self).MultiStageCenter; }
		internal static NavCamMode GetNavCamDeviceMode(Phenom* self) { return Sim(self).NavCamDeviceMode; }

		internal static NativeSize GetNavCamViewingMode(Phenom* self)
		{
			return Sim(self).NavCamDeviceMode == NavCamMode.On ? Sim(self).NavCamSize : default(NativeSize);
		}

		internal static void SetNavCamViewingMode(Phenom* self, NativeSize value) { Sim(self).SetNavCamSize(value); }

		internal static Image* NavCamAcquireImage(Phenom* self, NativeSize size, Net.AcquisitionState metadata)
		{
			return Sim(self).NavCamAcquire(size, metadata);
		}

		internal static Image* NavCamGetLiveImageCopy(Phenom* self, int nFramesDelay, Net.AcquisitionState metadata)
		{
			return Sim(self).NavCamGetLiveImageCopy(nFramesDelay, metadata);
		}

		internal static Image* NavCamGetOverviewImage(Phenom* self, Net.AcquisitionState metadata) { return Sim(self).NavCamGetOverviewImage(metadata); }
		internal static void NavCamUpdateOverviewImage(Phenom* self) { Sim(self).NavCamUpdateOverviewImage(); }
		internal static double GetNavCamWD(Phenom* self) { return Sim(self).NavCamWd; }
		internal static void SetNavCamWD(Phenom* self, double wd) { Sim(self).SetNavCamWd(wd); }
		internal static NativeRangeD GetNavCamWDRange(Phenom* self) { return Sim(self).NavCamWdRange; }
		internal static NativeRangeD GetNavCamHFWRange(Phenom* self) { return Sim(self).NavCamHfwRange; }
		internal static double GetNavCamContrast(Phenom* self) { return Sim(self).NavCamContrast; }

		internal static void SetNavCamContrast(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.NavCamContrast, value, PhenomSimulator.Unit, (p, v) => p.OnNavCamContrastChanged(v));
		}

		internal static double GetNavCamBrightness(Phenom* self) { return Sim(self).NavCamBrightness; }

		internal static void SetNavCamBrightness(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.NavCamBrightness, value, PhenomSimulator.Unit, (p, v) => p.OnNavCamBrightnessChanged(v));
		}

		internal static Image* SemAcquireImageEx(Phenom* self, Net.ScanParamsEx scanParams, Net.AcquisitionState metadata)
		{
			return Sim(self).AcquireSem(scanParams, metadata);
		}

		internal static void BeginSemAcquisition(Phenom* self, Net.ScanParamsEx scanParams) { Sim(self).BeginSemAcquisition(scanParams); }
		internal static Image* SemGetAcquisition(Phenom* self, Net.AcquisitionState metadata) { return Sim(self).SemGetAcquisition(metadata); }
		internal static void AbortAcquisition(Phenom* self) { Sim(self).AbortAcquisition(); }

		internal static Image* SemGetLiveImageCopy(Phenom* self, int nFramesDelay, Net.AcquisitionState metadata)
		{
			return Sim(self).SemGetLiveImageCopy(nFramesDelay, metadata);
		}

		internal static double GetSemAcquisitionTimeEstimate(Phenom* self, Net.ScanParamsEx scanParams, bool live)
		{
			return Sim(self).TimeEstimate(scanParams, live);
		}

		internal static bool SemSupportsTmpLock(Phenom* self) { return true; }
		internal static bool SemSupportsDriftCorrection(Phenom* self) { return true; }
		internal static bool SemGetEnableDriftCorrection(Phenom* self) { return Sim(self).DriftCorrection; }
		internal static void SemSetEnableDriftCorrection(Phenom* self, bool enable) { Sim(self).SetDriftCorrection(enable); }
		internal static double GetSemWD(Phenom* self) { return Sim(self).SemWd; }

		internal static void SetSemWD(Phenom* self, double wd, Net.WdAdjustmentMethod adjustment, Net.WdCorrectionMethod correction)
		{
			Sim(self).SetSemWd(wd, adjustment, correction);
		}

		internal static NativeRangeD GetSemWDRange(Phenom* self) { return Sim(self).SemWdRange; }
		internal static double GetSemWDStep(Phenom* self) { return 1e-6; }
		internal static NativePoint2D GetSemStigmate(Phenom* self) { return Sim(self).Stigmate; }

		internal static void SetSemStigmate(Phenom* self, NativePoint2D value, bool persist)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Stigmate, value, (p, v) => p.OnSemStigmateChanged(&v));
		}

		internal static Net.TiltScanMode GetSemTiltScanMode(Phenom* self) { return Sim(self).TiltScanMode; }
		internal static void SetSemTiltScanMode(Phenom* self, Net.TiltScanMode mode) { Sim(self).TiltScanMode = mode; }
		internal static NativePoint2D GetSemImageShift(Phenom* self) { return Sim(self).ImageShift; }
		internal static void SetSemImageShift(Phenom* self, NativePoint2D value) { Sim(self).SetImageShift(value); }
		internal static NativeRangeD GetSemImageShiftRange(Phenom* self) { return PhenomSimulator.ImageShiftRange; }
		internal static void SemAutoFocus(Phenom* self, Net.AutoFocusAlgorithm algorithm) { Sim(self).AutoFocus(algorithm); }
		internal static bool GetSemAutoFocussing(Phenom* self) { return Sim(self).AutoFocussing; }
		internal static void SemAbortAutoFocus(Phenom* self) { Sim(self).AutoFocussing = false; }
		internal static void SemAutoStigmate(Phenom* self) { Sim(self).AutoStigmate(); }
		internal static bool GetSemAutoStigmating(Phenom* self) { return Sim(self).AutoStigmating; }
		internal static void SemAbortAutoStigmate(Phenom* self) { Sim(self).AutoStigmating = false; }
		internal static double GetSemContrast(Phenom* self) { return Sim(self).Contrast; }

		internal static void SetSemContrast(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Contrast, value, PhenomSimulator.Unit, (p, v) => p.OnSemContrastChanged(v));
		}

		internal static double GetSemBrightness(Phenom* self) { return Sim(self).Brightness; }

		internal static void SetSemBrightness(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Brightness, value, PhenomSimulator.Unit, (p, v) => p.OnSemBrightnessChanged(v));
		}

		internal static bool GetSemSupportsGammaCorrection(Phenom* self) { return true; }
		internal static double GetSemGamma(Phenom* self) { return Sim(self).Gamma; }

		internal static void SetSemGamma(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Gamma, value, PhenomSimulator.Range(0.1, 10.0), (p, v) => p.OnSemGammaChanged(v));
		}

		internal static void SemAutoContrastBrightness(Phenom* self) { Sim(self).AutoContrastBrightness(); }
		internal static void SemAutoSourceTilt(Phenom* self) { Sim(self).AutoSourceTilt(); }
		internal static void SemAbortAutoSourceTilt(Phenom* self) { Sim(self).AutoSourceTilting = false; }

		internal static Image* SemGetLastAutoProbeImage(Phenom* self, Net.AcquisitionState metadata)
		{
			return Sim(self).SemGetLastAutoProbeImage(metadata);
		}

		internal static bool SemIsSupportedScan(Phenom* self, SemViewingModeEx mode) { return Sim(self).IsSupported(Module1.ToManaged(&mode).ScanParams); }
		internal static SydaLia.SemViewingMode GetSemViewingMode(Phenom* self) { return Sim(self).ViewingMode.Mode; }

		internal static void SetSemViewingMode(Phenom* self, SemViewingMode mode)
		{
			SemViewingModeEx extended = Sim(self).ViewingMode;
			extended.Mode = mode;
			Sim(self).SetViewingMode(extended);
		}

		internal static SydaLia.SemViewingModeEx GetSemViewingModeEx(Phenom* self) { return Sim(self).ViewingMode; }
		internal static void SetSemViewingModeEx(Phenom* self, SemViewingModeEx mode) { Sim(self).SetViewingMode(mode); }
		internal static ICollection<Net.ScanLine> GetSemScanLines(Phenom* self) { return new List<Net.ScanLine>(Sim(self).ScanLines); }
		internal static void SetSemScanLines(Phenom* self, ICollection<Net.ScanLine> scanLines) { Sim(self).ScanLines = new List<Net.ScanLine>(scanLines); }
		internal static double GetSemSpotSize(Phenom* self) { return Sim(self).SpotSize; }

		internal static void SetSemSpotSize(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.SpotSize, value, s.SpotSizeRange, (p, v) => p.OnSemSpotSizeChanged(v));
		}

		internal static NativeRangeD GetSemSpotSizeRange(Phenom* self) { return Sim(self).SpotSizeRange; }
		internal static double SemGetEmissionCurrent(Phenom* self) { return Sim(self).Emission; }
		internal static NativeRangeD SemGetEmissionCurrentRange(Phenom* self) { return PhenomSimulator.Percent; }

		internal static void SemSetEmissionCurrent(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Emission, value, PhenomSimulator.Percent, (p, v) => p.OnSemEmissionCurrentChanged(v));
		}

		internal static NativePoint2D GetSemSourceTilt(Phenom* self) { return Sim(self).SourceTilt; }

		internal static void SetSemSourceTilt(Phenom* self, NativePoint2D value, bool persist)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.SourceTilt, value, (p, v) => p.OnSemSourceTiltChanged(&v));
		}

		internal static int GetSourceId(Phenom* self) { return Sim(self).SourceId; }
		internal static void CreateNewSourceStatistics(Phenom* self, int sourceID) { Sim(self).CreateNewSourceStatistics(sourceID); }
		internal static int GetSourceBurningHours(Phenom* self) { return Sim(self).SourceBurningHours; }
		internal static double GetSemHighTension(Phenom* self) { return Sim(self).HighTension; }
		internal static void SetSemHighTension(Phenom* self, double highVoltage) { Sim(self).SetHighTension(highVoltage); }
		internal static NativeRangeD GetSemHighTensionRange(Phenom* self) { return PhenomSimulator.HighTensionRange; }
		// the simulated lenses have no remanence: there is nothing to degauss
		internal static void SemDegauss(Phenom* self, Net.DegaussMode degaussMode) { }
		internal static void SemSetTargetVacuumChargeReduction(Phenom* self, VacuumChargeReduction value) { Sim(self).SetTargetVcr(value); }
		internal static VacuumChargeReduction SemGetTargetVacuumChargeReduction(Phenom* self) { return Sim(self).TargetVcr; }
		internal static bool SemIsVacuumChargeReductionAllowed(Phenom* self, VacuumChargeReduction value) { return Sim(self).AllowedVcr.Contains(value); }
		internal static List<VacuumChargeReduction> SemGetAllowedVacuumChargeReduction(Phenom* self) { return Sim(self).AllowedVcr; }
		internal static Net.VacuumChargeReductionState SemGetVacuumChargeReductionState(Phenom* self) { return Net.VacuumChargeReductionState.Ready; }
		internal static double GetSemRotation(Phenom* self) { return Sim(self).Rotation; }

		internal static void SetSemRotation(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.Rotation, value, PhenomSimulator.Range(-Math.PI, Math.PI), (p, v) => p.OnSemRotationChanged(v));
		}

		internal static double GetSemBsdGain(Phenom* self) { return Sim(self).BsdGain; }

		internal static void SetSemBsdGain(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.BsdGain, value, PhenomSimulator.Percent, (p, v) => p.OnSemBsdGainChanged(v));
		}

		internal static NativeRangeD GetSemBsdGainRange(Phenom* self) { return PhenomSimulator.Percent; }
		internal static double GetSemBsdOffset(Phenom* self) { return Sim(self).BsdOffset; }

		internal static void SetSemBsdOffset(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.Set(ref s.BsdOffset, value, PhenomSimulator.SignedPercent, (p, v) => p.OnSemBsdOffsetChanged(v));
		}

		internal static NativeRangeD GetSemBsdOffsetRange(Phenom* self) { return PhenomSimulator.SignedPercent; }
		internal static bool SemHasSed(Phenom* self) { return bool.Parse(Sim(self).GetProperty("HasSed")); }
		internal static void SemEnableSed(Phenom* self) { Sim(self).EnableSed(); }
		internal static void SemDisableSed(Phenom* self) { Sim(self).DisableSed(); }
		internal static SedState SemGetSedState(Phenom* self) { return Sim(self).SedState; }
		internal static void SemWaitForSedEnabled(Phenom* self) { Sim(self).WaitForSedEnabled(); }
		// disabling completes at once
		internal static void SemWaitForSedDisabled(Phenom* self) { }
		internal static double SemGetRemainingTimeToEnableSed(Phenom* self) { return Sim(self).RemainingTimeToEnableSed; }
		internal static bool SemHasDetectorMixing(Phenom* self) { return true; }
		internal static SydaLia.DetectorMixFactors SemGetDetectorMixFactors(Phenom* self) { return Sim(self).Mix; }
		internal static void SemSetDetectorMixFactors(Phenom* self, DetectorMixFactors mix) { Sim(self).SetMix(mix); }
		internal static Net.FaradayCupInfo SemGetFaradayCupInfo(Phenom* self) { return new Net.FaradayCupInfo { Supported = true, CurrentLimit = 1e-8 }; }
		internal static double SemReadFaradayCupCurrent(Phenom* self) { return Sim(self).BeamCurrent; }
		internal static double GetSemSedGain(Phenom* self) { return Sim(self).SedGain; }

		internal static void SetSemSedGain(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.SedGain = PhenomSimulator.Clip(value, PhenomSimulator.Percent);
		}

		internal static NativeRangeD GetSemSedGainRange(Phenom* self) { return PhenomSimulator.Percent; }
		internal static double GetSemSedOffset(Phenom* self) { return Sim(self).SedOffset; }

		internal static void SetSemSedOffset(Phenom* self, double value)
		{
			PhenomSimulator s = Sim(self);
			s.SedOffset = PhenomSimulator.Clip(value, PhenomSimulator.SignedPercent);
		}

		internal static NativeRangeD GetSemSedOffsetRange(Phenom* self) { return PhenomSimulator.SignedPercent; }
		internal static SemBlankState SemGetBlankBeamState(Phenom* self) { return Sim(self).BeamBlank; }

		internal static void SemBlankBeam(Phenom* self)
		{
			PhenomSimulator s = Sim(self);
			s.SetBlank(ref s.BeamBlank, SemBlankState.Persistent, (p, v) => p.OnSemBlankBeamStateChanged(v));
		}

		internal static void SemUnblankBeam(Phenom* self)
		{
			PhenomSimulator s = Sim(self);
			s.SetBlank(ref s.BeamBlank, SemBlankState.Switchable, (p, v) => p.OnSemBlankBeamStateChanged(v));
		}

		internal static SemBlankState SemGetBlankSourceState(Phenom* self) { return Sim(self).SourceBlank; }

		internal static void SemBlankSource(Phenom* self)
		{
			PhenomSimulator s = Sim(self);
			s.SetBlank(ref s.SourceBlank, SemBlankState.Persistent, (p, v) => p.OnSemBlankSourceStateChanged(v));
		}

		internal static void SemUnblankSource(Phenom* self)
		{
			PhenomSimulator s = Sim(self);
			s.SetBlank(ref s.SourceBlank, SemBlankState.Switchable, (p, v) => p.OnSemBlankSourceStateChanged(v));
		}

		internal static bool HasApiExtension(Phenom* self, string extension) { return Sim(self).VersionInfo.ApiExtensions.Contains(extension); }
		internal static void CloseEventChannel(Phenom* self, int i) { Sim(self).EventsStopped = true; }
		internal static void StopEvents(Phenom* self) { Sim(self).EventsStopped = true; }
		// events are raised synchronously: there is no event thread to wait for
		internal static void SynchronizeEventThread(Phenom* self) { }
		internal static void SetApiRetryCount(Phenom* self, int retries) { Sim(self).ApiRetryCount = retries; }
		internal static int GetApiRetryCount(Phenom* self) { return Sim(self).ApiRetryCount; }
		internal static bool Connected(Phenom* self) { return Sim(self).Connected; }
		internal static void SetStemSegmentSelection(Phenom* self, StemSegmentSelection selection) { Sim(self).SetStem(selection); }
		internal static SydaLia.StemSegmentSelection GetStemSegmentSelection(Phenom* self) { return Sim(self).Stem; }
	}
}
