// Stand-in for the Phenom microscope and its network client: a simulated instrument that keeps the
// instrument's state in memory and never touches the network. The native SydaLia.Phenom
// (NativePhenom.cs) holds it. Its operations change the state and raise the instrument's events
// synchronously back into the connected SydaLia.Net.Phenom, through Module1's invokers where
// one exists for the argument type, else through Module1.GetPhenom. Blocking operations (moves,
// auto functions, acquisitions) complete at once; what happens on the clock (standby timeout, SED
// enabled, spectrum complete) happens on a timer thread, which raises its events from there.
// Images are computed from the request and the state: a synthetic sample under the stage, seen
// through the scan, detector and settings; spectra are computed from the acquisition time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace SydaLia
{
	using SydaLia.Net;

	internal unsafe class PhenomSimulator
	{
		private const double SedEnableTime = 10.0, FocusHeight = 5e-3, LiveFraction = 0.9;

		private readonly Phenom* m_native;
		internal readonly string Address, InstrumentID;
		internal string LogContext = "";
		internal int ApiRetryCount = 3;
		internal bool Connected = true, EventsStopped;

		internal InstrumentMode Mode = InstrumentMode.Operational;
		internal OperationalMode OpMode = OperationalMode.LiveSem;
		internal LoadingWorkArea Area = LoadingWorkArea.Sem;
		internal PowerManagementStatus Power = PowerManagementStatus.PowerOk;
		internal bool RequiresBakeout, OverruleAllowed;
		internal double StandbyTimeout;
		private readonly Stopwatch m_idle = Stopwatch.StartNew(), m_onClock = Stopwatch.StartNew();
		internal DoorStatus Door = DoorStatus.Closed;
		internal bool IsExclusive;
		internal string ExclusiveMessage = "";

		internal readonly Dictionary<string, string> Properties;
		internal int DatabarFields = 0xDF;
		internal string DatabarLabel = "Phenom ProX";

		private readonly Dictionary<string, string> m_users = new Dictionary<string, string>();
		internal string CurrentUser = "";
		internal readonly List<Net.LoginEvent> LoginEvents = new List<Net.LoginEvent>();

		// X, Y, Z, Tilt, Rotation, XPrime: indexed by MultiStageAxisId
		internal readonly double[] Axes = new double[6];
		private bool m_jogging;
		private double m_jogX, m_jogY, m_jogVx, m_jogVy;
		private readonly Stopwatch m_jogClock = new Stopwatch();
		internal double SampleRadius = 0.0125;
		internal NativePoint2D MultiStageCenter, StageCenterCalibration, ImageDeviceCalibration;
		internal ProjectionMatrix StageCorrection;
		internal double HfwCalibration = 1.0, VfwCalibrationRatio = 1.0, NavCamRotation;

		internal int HolderType = SampleHolderType.Standard;
		internal string HolderId = "SH-0001";
		internal SampleHolderStatus HolderStatus = SampleHolderStatus.Present;
		private readonly Dictionary<int, string> m_registers = new Dictionary<int, string>();
		internal VacuumChargeReduction TargetVcr = VacuumChargeReduction.None;

		internal NativeSize NavCamSize;
		internal double NavCamWd = 0.03, NavCamContrast = 0.5, NavCamBrightness = 0.5;
		internal bool HasOverview;

		internal double Hfw = 1e-4, SemWd = FocusHeight, SpotSize, Emission = 50, HighTension = 15000, Rotation;
		internal double Contrast = 0.5, Brightness = 0.5, Gamma = 1, BsdGain = 50, BsdOffset, SedGain = 50, SedOffset;
		internal NativePoint2D Stigmate, ImageShift, SourceTilt;
		internal TiltScanMode TiltScanMode;
		internal bool DriftCorrection, AutoFocussing, AutoStigmating, AutoSourceTilting;
		internal SemViewingModeEx ViewingMode;
		internal ICollection<ScanLine> ScanLines = new List<ScanLine>();
		internal int SourceId = 1;
		private double m_sourceSince;
		private SedState m_sed = SedState.Disabled;
		private double m_sedRemaining;
		private readonly Stopwatch m_sedClock = new Stopwatch();
		internal DetectorMixFactors Mix;
		internal StemSegmentSelection Stem;
		internal SemBlankState BeamBlank = SemBlankState.Switchable, SourceBlank = SemBlankState.Switchable;
		private ScanParamsEx? m_pending, m_autoProbe;
		private int m_frame;

		internal readonly Net.Edx.ISpectrometer Spectrometer = new SimulatedSpectrometer();
		internal bool PulseProcessorPreset;
		private Net.Edx.Spectrum m_spectrum;
		private double m_edxTarget;
		private readonly Stopwatch m_edxClock = new Stopwatch();
		private readonly Timer m_standbyTimer, m_sedTimer, m_edxTimer;
		private bool m_released;

		internal PhenomSimulator(Phenom* native, string address)
		{
			m_native = native;
			Address = address;
			InstrumentID = "SIM-" + address;
			Properties = new Dictionary<string, string>
			{
				{ "InstrumentId", InstrumentID }, { "InstrumentType", "Phenom" }, { "Edition", "ProX" },
				{ "HasSed", "true" }, { "HasEdx", "true" }, { "MaxHighTension", "20000" }, { "MaxImageSize", "4096" }
			};
			fixed (ProjectionMatrix* m = &StageCorrection)
			{
				Module1.InitProjectionMatrix(m, 1, 0, 0, 0, 1, 0, 0, 0, 1);
			}
			NavCamSize.Width = 640;
			NavCamSize.Height = 480;
			ViewingMode = Module1.ToNative(new Net.SemViewingModeEx { ScanParams = new ScanParamsEx(1024, 1024) });
			Mix.Bsd = Mix.Sed = 0.5;
			Stem.A = Stem.B = Stem.C = Stem.D = (int)DetectorSegment.On;
			m_registers[1] = "0x0000";
			m_standbyTimer = new Timer(_ => OnClock(CheckStandbyTimer));
			m_sedTimer = new Timer(_ => OnClock(() => { if (m_sed == SedState.Enabling) SetSed(SedState.Enabled, 0.0); }));
			m_edxTimer = new Timer(_ => OnClock(() => { if (m_edxClock.IsRunning) FreezeSpectrum(); }));
		}

		// Runs what the clock brings, unless the native client has released the instrument.
		private void OnClock(Action action)
		{
			lock (this)
			{
				if (!m_released)
				{
					action();
				}
			}
		}

		internal void Release()
		{
			lock (this)
			{
				m_released = true;
				m_standbyTimer.Dispose();
				m_sedTimer.Dispose();
				m_edxTimer.Dispose();
			}
		}

		private sealed class SimulatedSpectrometer : Net.Edx.ISpectrometer
		{
		}

		// ---- events -------------------------------------------------------------------------------

		// The connected SydaLia.Net.Phenom, or null when none listens.
		private Net.Phenom Receiver
		{
			get { return EventsStopped || *(long*)&m_native->Receiver == 0L ? null : Module1.GetPhenom(&m_native->Receiver); }
		}

		private bool Listening
		{
			get { return Receiver != null; }
		}

		internal void Disconnect()
		{
			if (Change(ref Connected, false))
			{
				Receiver?.OnConnectedChanged(false);
			}
		}

		private static bool Change<T>(ref T field, T value)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}
			field = value;
			return true;
		}

		internal static NativeRangeD Range(double min, double max)
		{
			NativeRangeD range;
			range.Min = min;
			range.Max = max;
			return range;
		}

		internal static double Clip(double value, NativeRangeD range)
		{
			return Math.Max(range.Min, Math.Min(range.Max, value));
		}

		private static PhenomException Fail(string message)
		{
			return new PhenomException(PhenomErrorCode.Fail, message);
		}

		private void RaiseRange(NativeRangeD before, NativeRangeD after, Action<Net.Phenom, NativeRangeD> handler)
		{
			if (Listening && !before.Equals(after))
			{
				handler(Receiver, after);
			}
		}

		// ---- modes and power ----------------------------------------------------------------------

		internal SemMode SemDeviceMode
		{
			get { return Mode == InstrumentMode.Operational && (OpMode == OperationalMode.LiveSem || OpMode == OperationalMode.AcquireSemImage) ? SemMode.Live : SemMode.Off; }
		}

		internal NavCamMode NavCamDeviceMode
		{
			get { return Mode == InstrumentMode.Operational && (OpMode == OperationalMode.LiveNavCam || OpMode == OperationalMode.AcquireNavCamImage) ? NavCamMode.On : NavCamMode.Off; }
		}

		internal SemDeviceModeProgress SemProgress
		{
			// The mode change always reads as complete in this simulator, because mode switches
			// finish at once, whereas a real instrument reports partial percentages while it
			// switches.
			get { return new SemDeviceModeProgress { Mode = Module1.ToManaged(SemDeviceMode), Percentage = 1.0 }; }
		}

		internal int TotalTimeOn
		{
			get { return (int)m_onClock.Elapsed.TotalSeconds; }
		}

		internal int SourceBurningHours
		{
			get { return (int)((m_onClock.Elapsed.TotalSeconds - m_sourceSince) / 3600.0); }
		}

		internal void CreateNewSourceStatistics(int sourceId)
		{
			SourceId = sourceId;
			m_sourceSince = m_onClock.Elapsed.TotalSeconds;
		}

		private void SetMode(InstrumentMode mode)
		{
			if (Change(ref Mode, mode))
			{
				Receiver?.OnInstrumentModeChanged(mode);
			}
		}

		private void SetOpMode(OperationalMode mode)
		{
			SemMode sem = SemDeviceMode;
			NavCamMode navCam = NavCamDeviceMode;
			if (Change(ref OpMode, mode))
			{
				Receiver?.OnOperationalModeChanged(mode);
			}
			if (SemDeviceMode != sem)
			{
				Receiver?.OnSemDeviceModeChanged(SemDeviceMode);
				Receiver?.OnSemProgressDeviceModeChanged(SemProgress);
			}
			if (NavCamDeviceMode != navCam)
			{
				Receiver?.OnNavCamDeviceModeChanged(NavCamDeviceMode);
			}
		}

		private void SetFlag(ref bool flag, bool value, Action<Net.Phenom, bool> handler)
		{
			if (Change(ref flag, value) && Listening)
			{
				handler(Receiver, value);
			}
		}

		private void SetPower(PowerManagementStatus status)
		{
			if (Change(ref Power, status))
			{
				Receiver?.OnPowerStateChanged(status);
			}
		}

		// Every operation that needs the instrument operational counts as activity.
		private void RequireOperational()
		{
			if (Mode != InstrumentMode.Operational)
			{
				throw Fail("The instrument is not operational (" + Mode + ")");
			}
			ResetStandbyTimer();
		}

		private void CheckStandbyTimer()
		{
			if (StandbyTimeout > 0 && Mode == InstrumentMode.Operational && m_idle.Elapsed.TotalSeconds >= StandbyTimeout)
			{
				CloseDown(InstrumentMode.Standby);
			}
		}

		internal void ResetStandbyTimer()
		{
			m_idle.Restart();
			if (StandbyTimeout > 0)
			{
				m_standbyTimer.Change(TimeSpan.FromSeconds(StandbyTimeout), Timeout.InfiniteTimeSpan);
			}
		}

		internal void SetInstrumentMode(InstrumentMode mode)
		{
			switch (mode)
			{
				case InstrumentMode.Operational:
					Activate();
					break;
				case InstrumentMode.Standby:
				case InstrumentMode.Hibernate:
				case InstrumentMode.Off:
					CloseDown(mode);
					break;
				default:
					throw Fail("The instrument mode cannot be set to " + mode);
			}
		}

		internal void Activate()
		{
			if (Mode == InstrumentMode.Operational)
			{
				return;
			}
			if (RequiresBakeout)
			{
				throw Fail("The bakeout has not been confirmed");
			}
			SetMode(InstrumentMode.Initializing);
			m_onClock.Start();
			SetPower(PowerManagementStatus.PowerOk);
			SetFlag(ref OverruleAllowed, false, (p, v) => p.OnOverruleSafeStartupTimeAllowedChanged(v));
			SetMode(InstrumentMode.Operational);
			SetOpMode(Area == LoadingWorkArea.Sem ? OperationalMode.LiveSem : Area == LoadingWorkArea.NavCam ? OperationalMode.LiveNavCam : OperationalMode.Loadpos);
			ResetStandbyTimer();
		}

		// Standby, Hibernate or Off
		internal void CloseDown(InstrumentMode mode)
		{
			if (Mode == mode)
			{
				return;
			}
			StopJog();
			SetMode(InstrumentMode.ClosingDown);
			SetOpMode(OperationalMode.Unavailable);
			SetMode(mode);
			if (mode != InstrumentMode.Standby)
			{
				SetFlag(ref OverruleAllowed, true, (p, v) => p.OnOverruleSafeStartupTimeAllowedChanged(v));
			}
			if (mode == InstrumentMode.Off)
			{
				m_onClock.Stop();
				SetPower(PowerManagementStatus.PowerDown);
				SetFlag(ref RequiresBakeout, true, (p, v) => p.OnRequiresBakeoutConfirmationChanged(v));
			}
		}

		internal void ConfirmBakeout()
		{
			SetFlag(ref RequiresBakeout, false, (p, v) => p.OnRequiresBakeoutConfirmationChanged(v));
		}

		internal void OverruleSafeStartupTime()
		{
			SetFlag(ref OverruleAllowed, false, (p, v) => p.OnOverruleSafeStartupTimeAllowedChanged(v));
		}

		// ---- exclusive access, users --------------------------------------------------------------

		internal void SetExclusiveAccess(bool exclusive, string message)
		{
			bool changed = Change(ref IsExclusive, exclusive) | Change(ref ExclusiveMessage, message ?? "");
			if (changed)
			{
				Receiver?.OnExclusiveAccessStatusChanged(new ExclusiveAccessStatus { IsExclusive = IsExclusive, Message = ExclusiveMessage });
			}
		}

		internal bool RequiresLogin
		{
			get { return m_users.Count > 0 && CurrentUser.Length == 0; }
		}

		internal ICollection<string> Users
		{
			get { return new List<string>(m_users.Keys); }
		}

		private void Record(string user, LoginEventType type)
		{
			Net.LoginEvent e = new Net.LoginEvent { Time = DateTime.Now, UserName = user, Type = type };
			LoginEvents.Add(e);
			Net.Phenom receiver = Receiver;
			if (receiver != null)
			{
				LoginEvent native;
				Module1.InitLoginEvent(&native, e);
				try
				{
					receiver.OnLoginEventOccurred(&native);
				}
				finally
				{
					Module1.Destroy(&native);
				}
			}
		}

		private void CheckPassword(string user, string password)
		{
			string stored;
			if (user == null || !m_users.TryGetValue(user, out stored) || stored != password)
			{
				throw new PhenomException(PhenomErrorCode.AccessDenied, "Wrong user name or password");
			}
		}

		internal void AddUser(string user, string password)
		{
			if (string.IsNullOrEmpty(user) || m_users.ContainsKey(user))
			{
				throw Fail("The user cannot be added: '" + user + "'");
			}
			m_users.Add(user, password);
			Record(user, LoginEventType.AddUser);
		}

		internal void RemoveUser(string user)
		{
			if (user == null || !m_users.Remove(user))
			{
				throw Fail("Unknown user: '" + user + "'");
			}
			if (CurrentUser == user)
			{
				CurrentUser = "";
			}
			Record(user, LoginEventType.RemoveUser);
		}

		internal void Login(string user, string password)
		{
			CheckPassword(user, password);
			CurrentUser = user;
			Record(user, LoginEventType.Login);
		}

		internal void Logout()
		{
			if (CurrentUser.Length != 0)
			{
				Record(CurrentUser, LoginEventType.Logout);
				CurrentUser = "";
			}
		}

		internal void ChangePassword(string user, string password, string newPassword)
		{
			CheckPassword(user, password);
			m_users[user] = newPassword;
			Record(user, LoginEventType.ChangePassword);
		}

		internal ICollection<Net.LoginEvent> GetLoginEvents()
		{
			List<Net.LoginEvent> events = new List<Net.LoginEvent>(LoginEvents);
			Record(CurrentUser, LoginEventType.GetEvents);
			return events;
		}

		// ---- properties ---------------------------------------------------------------------------

		internal string GetProperty(string key)
		{
			string value;
			if (key == null || !Properties.TryGetValue(key, out value))
			{
				throw Fail("Unknown property: '" + key + "'");
			}
			return value;
		}

		internal double GetPropertyDouble(string key)
		{
			return double.Parse(GetProperty(key), CultureInfo.InvariantCulture);
		}

		internal Net.VersionInfo VersionInfo
		{
			get
			{
				// The version, edition, extensions and software fields are fixed strings in this
				// simulator, whereas a real instrument reports its own installed software and API
				// versions.
				return new Net.VersionInfo
				{
					Version = "1.0.0", ApiVersion = "1.0", Edition = "ProX", InstrumentId = InstrumentID, InstrumentType = "Phenom",
					ApiExtensions = new List<string> { "Edx", "MultiStage", "SampleHolder", "Sed" }, SoftwareVersion = "1.0.0-sim",
					Fields = new SoftwareVersionInfo { Major = 1, Label = "sim", Hash = "", Build = "0" }
				};
			}
		}

		// ---- door, loading, imaging device --------------------------------------------------------

		private void SetDoor(DoorStatus door)
		{
			bool open = Door == DoorStatus.Open;
			if (Change(ref Door, door))
			{
				Receiver?.OnDoorStatusChanged(door);
			}
			if (open != (Door == DoorStatus.Open) && Listening)
			{
				InstrumentHealth health = Health;
				Receiver.OnInstrumentHealthChanged(&health);
			}
		}

		internal InstrumentHealth Health
		{
			get
			{
				// Every subsystem reads as healthy in this simulator, and only the door flag
				// follows the state, whereas a real instrument sets these flags from what its
				// hardware reports.
				InstrumentHealth health = default(InstrumentHealth);
				health.NavCamOK = health.StageOK = health.SystemOK = health.SourceOK = health.VacuumOK = true;
				health.ImageEngineOK = health.OpticsOK = health.SampleOK = health.ElectronicsOK = true;
				health.DoorOpen = Door == DoorStatus.Open;
				return health;
			}
		}

		internal void OpenDoor()
		{
			if (Mode == InstrumentMode.Operational && OpMode != OperationalMode.Loadpos)
			{
				throw Fail("The door can only be opened in the loading position");
			}
			if (Door != DoorStatus.Open)
			{
				SetDoor(DoorStatus.Opening);
				SetDoor(DoorStatus.Open);
			}
		}

		internal void CloseDoor()
		{
			if (Door != DoorStatus.Closed)
			{
				SetDoor(DoorStatus.Closing);
				SetDoor(DoorStatus.Closed);
			}
		}

		internal AreaSelectionProgress AreaSelection
		{
			get { return new AreaSelectionProgress { WorkArea = Area, Progress = new Progress { Percentage = 1.0 } }; }
		}

		internal void MoveToArea(LoadingWorkArea area)
		{
			RequireOperational();
			if (area != LoadingWorkArea.Unload && Door != DoorStatus.Closed)
			{
				throw Fail("The door is not closed");
			}
			StopJog();
			SetOpMode(area == LoadingWorkArea.Unload ? OperationalMode.Unloading : area == LoadingWorkArea.NavCam ? OperationalMode.SelectingNavCam : OperationalMode.SelectingSem);
			Receiver?.OnProgressAreaSelectionChanged(area, new Progress { Percentage = 0.0 });
			Area = area;
			Receiver?.OnProgressAreaSelectionChanged(area, new Progress { Percentage = 1.0 });
			SetOpMode(area == LoadingWorkArea.Unload ? OperationalMode.Loadpos : area == LoadingWorkArea.NavCam ? OperationalMode.LiveNavCam : OperationalMode.LiveSem);
		}

		// ---- stage --------------------------------------------------------------------------------

		internal StageStroke Stroke
		{
			get
			{
				double half = HolderType >= SampleHolderType.XlManualHeight ? 0.05 : 0.0125;
				StageStroke stroke;
				stroke.MinX = stroke.MinY = -half;
				stroke.MaxX = stroke.MaxY = half;
				return stroke;
			}
		}

		internal StageModeAndPosition Position
		{
			get
			{
				UpdateJog();
				StageModeAndPosition position;
				position.X = Axes[0];
				position.Y = Axes[1];
				position.IsMoving = m_jogging;
				position.Z = Axes[2];
				position.Tilt = Axes[3];
				position.Rotation = Axes[4];
				return position;
			}
		}

		private void RequireStage()
		{
			RequireOperational();
			if (Area != LoadingWorkArea.NavCam && Area != LoadingWorkArea.Sem)
			{
				throw Fail("The stage cannot move in the loading position");
			}
		}

		private void SetXY(double x, double y)
		{
			StageStroke stroke = Stroke;
			Axes[0] = Math.Max(stroke.MinX, Math.Min(stroke.MaxX, x));
			Axes[1] = Math.Max(stroke.MinY, Math.Min(stroke.MaxY, y));
		}

		private void RaiseStage()
		{
			if (Listening)
			{
				StageModeAndPosition position = Position;
				Module1.InvokeStageModeAndPosition(Phenom.Slot(m_native), &position);
				MultiStageActuals actuals = Actuals;
				try
				{
					Module1.InvokeMultiStageActuals(Phenom.Slot(m_native), &actuals);
				}
				finally
				{
					Module1.Destroy(&actuals);
				}
			}
		}

		internal void MoveTo(double x, double y, NavigationAlgorithm algorithm)
		{
			RequireStage();
			m_jogging = false;
			SetXY(x, y);
			RaiseStage();
		}

		internal void MoveBy(double dx, double dy, NavigationAlgorithm algorithm)
		{
			UpdateJog();
			MoveTo(Axes[0] + dx, Axes[1] + dy, algorithm);
		}

		// The speed is in m/s, or in percent of the field of view per second.
		internal void Jog(double vx, double vy, bool isPercFoV)
		{
			RequireStage();
			UpdateJog();
			double scale = isPercFoV ? (Area == LoadingWorkArea.Sem ? Hfw : NavCamHfwRange.Max) / 100.0 : 1.0;
			m_jogX = Axes[0];
			m_jogY = Axes[1];
			m_jogVx = vx * scale;
			m_jogVy = vy * scale;
			m_jogging = true;
			m_jogClock.Restart();
			RaiseStage();
		}

		private void UpdateJog()
		{
			if (m_jogging)
			{
				double t = m_jogClock.Elapsed.TotalSeconds;
				SetXY(m_jogX + m_jogVx * t, m_jogY + m_jogVy * t);
			}
		}

		private void StopJog()
		{
			if (m_jogging)
			{
				UpdateJog();
				m_jogging = false;
				RaiseStage();
			}
		}

		internal void Stop()
		{
			StopJog();
		}

		// ---- multi-stage --------------------------------------------------------------------------

		private static MultiStageAxisCapability Capability(MultiStageAxisId id, double min, double max)
		{
			MultiStageAxisCapability capability;
			capability.Id = (int)id;
			capability.Range = Range(min, max);
			return capability;
		}

		internal List<MultiStageAxisCapability> Capabilities
		{
			get
			{
				StageStroke stroke = Stroke;
				List<MultiStageAxisCapability> axes = new List<MultiStageAxisCapability>
				{
					Capability(MultiStageAxisId.X, stroke.MinX, stroke.MaxX), Capability(MultiStageAxisId.Y, stroke.MinY, stroke.MaxY)
				};
				if (HolderType >= SampleHolderType.Xl1MotorizedHeight)
				{
					axes.Add(Capability(MultiStageAxisId.Z, 0, 0.01));
				}
				if (HolderType == SampleHolderType.TiltRotation || HolderType == SampleHolderType.MicrotoolTiltRotation ||
					HolderType == SampleHolderType.XlMotorizedTZXR_10 || HolderType == SampleHolderType.XlMotorizedTZXR_11)
				{
					axes.Add(Capability(MultiStageAxisId.Tilt, -Math.PI / 6, Math.PI / 3));
					axes.Add(Capability(MultiStageAxisId.Rotation, -Math.PI, Math.PI));
				}
				return axes;
			}
		}

		internal MultiStageActuals Actuals
		{
			get
			{
				UpdateJog();
				List<MultiStageAxisCapability> axes = Capabilities;
				MultiStageActuals actuals;
				actuals.IsMoving = m_jogging;
				actuals.First = (MultiStageAxisPosition*)Module1.@new((ulong)(sizeof(MultiStageAxisPosition) * axes.Count));
				actuals.Last = actuals.End = actuals.First + axes.Count;
				for (int i = 0; i < axes.Count; i++)
				{
					actuals.First[i].Id = axes[i].Id;
					actuals.First[i].Position = Axes[axes[i].Id];
				}
				return actuals;
			}
		}

		internal void MultiStageMoveTo(MultiStageAxisPosition* positions, int count)
		{
			RequireStage();
			List<MultiStageAxisCapability> axes = Capabilities;
			UpdateJog();
			m_jogging = false;
			for (int i = 0; i < count; i++)
			{
				int k = axes.FindIndex(a => a.Id == positions[i].Id);
				if (k < 0)
				{
					throw Fail("The sample holder has no axis " + (MultiStageAxisId)positions[i].Id);
				}
				Axes[positions[i].Id] = Clip(positions[i].Position, axes[k].Range);
			}
			RaiseStage();
		}

		// The sample surface: at height Z on the sample (within the sample radius around the center), else the holder.
		internal double SampleHeight
		{
			get
			{
				double dx = Axes[0] - MultiStageCenter.X, dy = Axes[1] - MultiStageCenter.Y;
				return dx * dx + dy * dy <= SampleRadius * SampleRadius ? Axes[2] : 0.0;
			}
		}

		// ---- sample holder, vacuum ----------------------------------------------------------------

		internal SampleHolderInfo SampleHolder
		{
			get { return HolderStatus == SampleHolderStatus.Present ? new SampleHolderInfo { Type = HolderType, Id = HolderId } : new SampleHolderInfo { Id = "" }; }
		}

		internal void UnloadSample()
		{
			if (Change(ref HolderStatus, SampleHolderStatus.Absent))
			{
				Receiver?.OnSampleHolderStatusChanged(HolderStatus);
			}
		}

		internal void RegisterSampleHolder(string id, string code)
		{
			int type;
			if (!int.TryParse(code, NumberStyles.Integer, CultureInfo.InvariantCulture, out type))
			{
				throw Fail("Invalid sample holder code: '" + code + "'");
			}
			StageStroke stroke = Stroke;
			NativeRangeD navCamWd = NavCamWdRange, navCamHfw = NavCamHfwRange;
			int allowedCount = AllowedVcr.Count, previousType = HolderType;
			HolderType = type;
			HolderId = id;
			if (Change(ref HolderStatus, SampleHolderStatus.Present))
			{
				Receiver?.OnSampleHolderStatusChanged(HolderStatus);
			}
			if (previousType == type)
			{
				return;
			}
			StageStroke newStroke = Stroke;
			if (!stroke.Equals(newStroke))
			{
				double x = Axes[0], y = Axes[1];
				SetXY(x, y);
				if (Listening)
				{
					Module1.InvokeStageStroke(Phenom.Slot(m_native), &newStroke);
				}
				if (x != Axes[0] || y != Axes[1])
				{
					RaiseStage();
				}
			}
			if (Listening)
			{
				std.MultiStageAxisCapabilityVector capabilities = Module1.ToNative(Capabilities);
				try
				{
					Module1.InvokeMultiStageCapabilities(Phenom.Slot(m_native), &capabilities);
				}
				finally
				{
					Module1.Destroy(&capabilities);
				}
			}
			if (AllowedVcr.Count != allowedCount)
			{
				Receiver?.OnSemAllowedVacuumChargeReductionChanged();
				if (!AllowedVcr.Contains(TargetVcr))
				{
					SetTargetVcr(VacuumChargeReduction.None);
				}
			}
			SetNavCamWd(NavCamWd);
			RaiseRange(navCamWd, NavCamWdRange, (p, r) => p.OnNavCamWorkingDistanceRangeChanged(&r));
			RaiseRange(navCamHfw, NavCamHfwRange, (p, r) => p.OnNavCamFieldWidthRangeChanged(&r));
		}

		// Diagnostic registers: 0 the holder type (read only), 1 a set point (read/write), 2 a self test (operation).
		internal ICollection<Net.SampleHolderCapability> Registers
		{
			get
			{
				List<Net.SampleHolderCapability> registers = new List<Net.SampleHolderCapability>();
				if (HolderStatus == SampleHolderStatus.Present)
				{
					registers.Add(new Net.SampleHolderCapability { Id = 0, Name = "Type", Readable = true });
					registers.Add(new Net.SampleHolderCapability { Id = 1, Name = "SetPoint", Readable = true, Writable = true });
					registers.Add(new Net.SampleHolderCapability { Id = 2, Name = "SelfTest", Callable = true });
				}
				return registers;
			}
		}

		private Net.SampleHolderCapability FindRegister(int id)
		{
			foreach (Net.SampleHolderCapability register in Registers)
			{
				if (register.Id == id)
				{
					return register;
				}
			}
			throw Fail("Unknown sample holder register " + id);
		}

		internal string GetRegister(int id)
		{
			if (!FindRegister(id).Readable)
			{
				throw Fail("Register " + id + " cannot be read");
			}
			return id == 0 ? "0x" + HolderType.ToString("X4") : m_registers[id];
		}

		internal void SetRegister(int id, string value)
		{
			if (!FindRegister(id).Writable)
			{
				throw Fail("Register " + id + " cannot be written");
			}
			m_registers[id] = value;
		}

		internal void CallOperation(int id)
		{
			if (!FindRegister(id).Callable)
			{
				throw Fail("Register " + id + " is no operation");
			}
			Receiver?.OnSampleHolderEvent(m_onClock.Elapsed.TotalSeconds, 0, id, SampleHolderEventType.Info, "Operation " + id + " done");
		}

		internal List<VacuumChargeReduction> AllowedVcr
		{
			get
			{
				List<VacuumChargeReduction> allowed = new List<VacuumChargeReduction> { VacuumChargeReduction.None, VacuumChargeReduction.Low };
				if (HolderType == SampleHolderType.ChargeReduction || HolderType == SampleHolderType.MetallurgicalChargeReduction)
				{
					allowed.Add(VacuumChargeReduction.Medium);
					allowed.Add(VacuumChargeReduction.High);
				}
				return allowed;
			}
		}

		internal void SetTargetVcr(VacuumChargeReduction value)
		{
			if (!AllowedVcr.Contains(value))
			{
				throw Fail("Charge reduction " + value + " is not allowed with this sample holder");
			}
			if (Change(ref TargetVcr, value))
			{
				Receiver?.OnSemTargetVacuumChargeReductionChanged(value);
			}
		}

		// ---- settings -----------------------------------------------------------------------------

		internal NativeRangeD HfwRange
		{
			get { return Range(5e-7, 0.2 * SemWd); }
		}

		internal NativeRangeD SemWdRange
		{
			get { return Range(1e-3 * HighTension / 1e4, 1e-2); }
		}

		internal NativeRangeD SpotSizeRange
		{
			get { return Range(-1.0, HighTension / 5000.0); }
		}

		internal NativeRangeD NavCamWdRange
		{
			get { return HolderType >= SampleHolderType.XlManualHeight ? Range(0.02, 0.1) : Range(0.01, 0.05); }
		}

		internal NativeRangeD NavCamHfwRange
		{
			get { return Range(0.1 * NavCamWd, NavCamWd); }
		}

		internal static readonly NativeRangeD Unit = Range(0, 1), Percent = Range(0, 100), SignedPercent = Range(-100, 100);
		internal static readonly NativeRangeD HighTensionRange = Range(4800, 20000), ImageShiftRange = Range(-5e-5, 5e-5);

		// Sets a setting, clipped to its range, and raises its event when it changed.
		internal void Set(ref double field, double value, NativeRangeD range, Action<Net.Phenom, double> handler)
		{
			ResetStandbyTimer();
			if (Change(ref field, Clip(value, range)) && Listening)
			{
				handler(Receiver, field);
			}
		}

		internal void Set(ref NativePoint2D field, NativePoint2D value, Action<Net.Phenom, NativePoint2D> handler)
		{
			ResetStandbyTimer();
			if (Change(ref field, value) && Listening)
			{
				handler(Receiver, field);
			}
		}

		internal void SetImageShift(NativePoint2D shift)
		{
			Set(ref ImageShift, Module1.ToNative(Clip(shift.X, ImageShiftRange), Clip(shift.Y, ImageShiftRange)), (p, v) => p.OnSemImageShiftChanged(&v));
		}

		internal void SetHfw(double hfw)
		{
			Set(ref Hfw, hfw, HfwRange, (p, v) => p.OnFieldWidthChanged(v));
		}

		internal void SetSemWd(double wd, WdAdjustmentMethod adjustment, WdCorrectionMethod correction)
		{
			NativeRangeD hfwRange = HfwRange;
			double before = SemWd;
			Set(ref SemWd, wd, SemWdRange, (p, v) => p.OnSemWorkingDistanceChanged(v));
			if (adjustment == WdAdjustmentMethod.Stage && Capabilities.Exists(a => a.Id == (int)MultiStageAxisId.Z))
			{
				Axes[2] = Clip(FocusHeight - SemWd, Range(0, 0.01));
				RaiseStage();
			}
			RaiseRange(hfwRange, HfwRange, (p, r) => p.OnFieldWidthRangeChanged(&r));
			SetHfw(correction == WdCorrectionMethod.KeepFieldWidth ? Hfw : Hfw * SemWd / before);
		}

		internal void SetHighTension(double volts)
		{
			NativeRangeD wdRange = SemWdRange, spotRange = SpotSizeRange;
			Set(ref HighTension, volts, HighTensionRange, (p, v) => p.OnSemHighTensionChanged(v));
			RaiseRange(wdRange, SemWdRange, (p, r) => p.OnSemWorkingDistanceRangeChanged(&r));
			RaiseRange(spotRange, SpotSizeRange, (p, r) => p.OnSemSpotSizeRangeChanged(&r));
			SetSemWd(SemWd, WdAdjustmentMethod.Focus, WdCorrectionMethod.KeepFieldWidth);
			Set(ref SpotSize, SpotSize, SpotSizeRange, (p, v) => p.OnSemSpotSizeChanged(v));
		}

		internal void SetNavCamWd(double wd)
		{
			NativeRangeD hfwRange = NavCamHfwRange;
			Set(ref NavCamWd, wd, NavCamWdRange, (p, v) => p.OnNavCamWorkingDistanceChanged(v));
			RaiseRange(hfwRange, NavCamHfwRange, (p, r) => p.OnNavCamFieldWidthRangeChanged(&r));
		}

		internal void SetNavCamSize(NativeSize size)
		{
			if (Change(ref NavCamSize, size) && Listening)
			{
				Receiver.OnNavCamViewingModeChanged(&size);
			}
		}

		internal void SetViewingMode(SemViewingModeEx mode)
		{
			if (Change(ref ViewingMode, mode) && Listening)
			{
				SemViewingMode basic = mode.Mode;
				Module1.InvokeSemViewingMode(Phenom.Slot(m_native), &basic);
				Module1.InvokeSemViewingModeEx(Phenom.Slot(m_native), &mode);
			}
		}

		internal void SetMix(DetectorMixFactors mix)
		{
			if (Change(ref Mix, mix) && Listening)
			{
				Module1.InvokeDetectorMixFactors(Phenom.Slot(m_native), &mix);
			}
		}

		internal void SetStem(StemSegmentSelection selection)
		{
			if (Change(ref Stem, selection) && Listening)
			{
				Module1.InvokeStemSegmentSelection(Phenom.Slot(m_native), &selection);
			}
		}

		internal void SetBlank(ref SemBlankState field, SemBlankState state, Action<Net.Phenom, SemBlankState> handler)
		{
			if (Change(ref field, state) && Listening)
			{
				handler(Receiver, state);
			}
		}

		internal void SetDriftCorrection(bool enable)
		{
			SetFlag(ref DriftCorrection, enable, (p, v) => p.OnSemEnableDriftCorrectionChanged(v));
		}

		internal void SetCalibration(ref NativePoint2D field, NativePoint2D value, bool imageDevice)
		{
			Set(ref field, value, (p, v) => { if (imageDevice) p.OnImageDeviceCalibChanged(v); else p.OnStageCenterCalibChanged(v); });
		}

		// ---- SEM optics and detectors -------------------------------------------------------------

		private void RequireSemLive()
		{
			RequireOperational();
			if (SemDeviceMode != SemMode.Live)
			{
				throw Fail("The SEM is not live");
			}
		}

		internal void AutoFocus(AutoFocusAlgorithm algorithm)
		{
			RequireSemLive();
			SetFlag(ref AutoFocussing, true, (p, v) => p.OnSemAutoFocussingChanged(v));
			m_autoProbe = new ScanParamsEx(256, 256);
			SetSemWd(FocusHeight - SampleHeight, WdAdjustmentMethod.Focus, WdCorrectionMethod.KeepFieldWidth);
			SetFlag(ref AutoFocussing, false, (p, v) => p.OnSemAutoFocussingChanged(v));
		}

		internal void AutoStigmate()
		{
			RequireSemLive();
			SetFlag(ref AutoStigmating, true, (p, v) => p.OnSemAutoStigmatingChanged(v));
			Set(ref Stigmate, Module1.ToNative(0, 0), (p, v) => p.OnSemStigmateChanged(&v));
			SetFlag(ref AutoStigmating, false, (p, v) => p.OnSemAutoStigmatingChanged(v));
		}

		internal void AutoSourceTilt()
		{
			RequireSemLive();
			SetFlag(ref AutoSourceTilting, true, (p, v) => p.OnSemAutoSourceTiltInProgressChanged(v));
			Set(ref SourceTilt, Module1.ToNative(0, 0), (p, v) => p.OnSemSourceTiltChanged(&v));
			SetFlag(ref AutoSourceTilting, false, (p, v) => p.OnSemAutoSourceTiltInProgressChanged(v));
		}

		// Maps the mean signal to mid grey and its spread (about 0.4 at 50 % gain) to 0.1 .. 0.9.
		internal void AutoContrastBrightness()
		{
			RequireSemLive();
			double gain = BsdGain / 50.0, mean = 0.5 * gain + BsdOffset / 100.0;
			double contrast = Clip(0.5 / Math.Max(gain, 1e-3), Unit);
			Set(ref Contrast, contrast, Unit, (p, v) => p.OnSemContrastChanged(v));
			Set(ref Brightness, 0.5 - (mean - 0.5) * 2 * contrast, Unit, (p, v) => p.OnSemBrightnessChanged(v));
		}

		internal SedState SedState
		{
			get { return m_sed; }
		}

		internal double RemainingTimeToEnableSed
		{
			get { return m_sed == SedState.Enabling ? Math.Max(0.0, SedEnableTime - m_sedClock.Elapsed.TotalSeconds) : 0.0; }
		}

		private void SetSed(SedState state, double remaining)
		{
			if (Change(ref m_sed, state))
			{
				Receiver?.OnSemSedStateChanged(state);
			}
			if (Change(ref m_sedRemaining, remaining))
			{
				Receiver?.OnSemRemainingTimeToEnableSedChanged(remaining);
			}
		}

		// The SED does not work in low vacuum (high charge reduction).
		internal void EnableSed()
		{
			if (m_sed == SedState.Enabled || m_sed == SedState.Enabling)
			{
				return;
			}
			if (TargetVcr == VacuumChargeReduction.High)
			{
				SetSed(SedState.Failure, 0.0);
				Receiver?.OnSemSedFailureOccurred(SedFailure.Failure);
				return;
			}
			m_sedClock.Restart();
			m_sedTimer.Change(TimeSpan.FromSeconds(SedEnableTime), Timeout.InfiniteTimeSpan);
			SetSed(SedState.Enabling, SedEnableTime);
		}

		// The simulated clock skips the wait.
		internal void WaitForSedEnabled()
		{
			if (SedState == SedState.Enabling)
			{
				SetSed(SedState.Enabled, 0.0);
			}
		}

		internal void DisableSed()
		{
			if (m_sed != SedState.Disabled)
			{
				m_sedTimer.Change(Timeout.Infinite, Timeout.Infinite);
				SetSed(SedState.Disabling, 0.0);
				SetSed(SedState.Disabled, 0.0);
			}
		}

		// Beam current at the sample in A: emission, high tension and spot size; none while the beam is blanked.
		internal double BeamCurrent
		{
			get { return BeamBlank == SemBlankState.Persistent || SourceBlank == SemBlankState.Persistent || SemDeviceMode != SemMode.Live ? 0.0 : Emission / 100.0 * 1e-9 * HighTension / 15000.0 * Math.Pow(2.0, SpotSize); }
		}

		// ---- images -------------------------------------------------------------------------------

		internal bool IsSupported(ScanParamsEx scan)
		{
			return scan.Size.Width > 0 && scan.Size.Width <= 4096 && scan.Size.Height > 0 && scan.Size.Height <= 4096 && scan.FrameCount > 0 &&
				scan.Interlace > 0 && scan.DwellTime > 0 && scan.Scale > 0;
		}

		internal double TimeEstimate(ScanParamsEx scan, bool live)
		{
			return scan.FrameCount * scan.Size.Height * (scan.Size.Width * scan.DwellTime + 100e-6) + (live ? 0.25 : 0.05);
		}

		internal Image* AcquireSem(ScanParamsEx scan, Net.AcquisitionState state)
		{
			RequireSemLive();
			if (!IsSupported(scan))
			{
				throw Fail("Unsupported scan: " + scan.Size + ", " + scan.FrameCount + " frames");
			}
			if (scan.Detector == DetectorMode.Sed && SedState != SedState.Enabled)
			{
				throw Fail("The SED is not enabled");
			}
			SetOpMode(OperationalMode.AcquireSemImage);
			Image* image = RenderSem(scan, state);
			SetOpMode(OperationalMode.LiveSem);
			return image;
		}

		internal void BeginSemAcquisition(ScanParamsEx scan)
		{
			RequireSemLive();
			if (m_pending.HasValue)
			{
				throw new PhenomException(PhenomErrorCode.Busy, "The previous acquisition has not been collected");
			}
			if (!IsSupported(scan))
			{
				throw Fail("Unsupported scan: " + scan.Size + ", " + scan.FrameCount + " frames");
			}
			m_pending = scan;
		}

		internal Image* SemGetAcquisition(Net.AcquisitionState state)
		{
			if (!m_pending.HasValue)
			{
				throw Fail("No acquisition has been begun");
			}
			ScanParamsEx scan = m_pending.Value;
			m_pending = null;
			return AcquireSem(scan, state);
		}

		internal void AbortAcquisition()
		{
			m_pending = null;
		}

		internal Image* SemGetLiveImageCopy(int nFramesDelay, Net.AcquisitionState state)
		{
			if (SemDeviceMode != SemMode.Live)
			{
				return null;
			}
			m_frame += nFramesDelay;
			SemViewingModeEx mode = ViewingMode;
			return RenderSem(Module1.ToManaged(&mode).ScanParams, state);
		}

		internal Image* SemGetLastAutoProbeImage(Net.AcquisitionState state)
		{
			return m_autoProbe.HasValue ? RenderSem(m_autoProbe.Value, state) : null;
		}

		internal Image* NavCamAcquire(NativeSize size, Net.AcquisitionState state)
		{
			RequireOperational();
			if (NavCamDeviceMode != NavCamMode.On)
			{
				throw Fail("The NavCam is not live");
			}
			if (size.Width <= 0 || size.Height <= 0 || size.Width > 4096 || size.Height > 4096)
			{
				throw Fail("Unsupported NavCam image size");
			}
			SetOpMode(OperationalMode.AcquireNavCamImage);
			Image* image = RenderNavCam(size, false, state);
			SetOpMode(OperationalMode.LiveNavCam);
			return image;
		}

		internal Image* NavCamGetLiveImageCopy(int nFramesDelay, Net.AcquisitionState state)
		{
			if (NavCamDeviceMode != NavCamMode.On)
			{
				return null;
			}
			m_frame += nFramesDelay;
			return RenderNavCam(NavCamSize, false, state);
		}

		internal void NavCamUpdateOverviewImage()
		{
			RequireOperational();
			HasOverview = true;
			Receiver?.OnNavCamOverviewImageUpdated();
		}

		internal Image* NavCamGetOverviewImage(Net.AcquisitionState state)
		{
			return HasOverview ? RenderNavCam(NavCamSize, true, state) : null;
		}

		// The simulated sample: the share of the heavier phase at (x, y) in metres: a matrix with bands and particles.
		private static double Material(double x, double y)
		{
			double particles = Math.Sin(x * 3.1e5 + 1) * Math.Sin(y * 2.7e5 + 2) > 0.9 ? 0.3 : 0.0;
			return 0.4 + 0.25 * Math.Sin(x * 1.3e5) * Math.Cos(y * 1.1e5) + 0.1 * Math.Sin((x + 2 * y) * 7e5) + particles;
		}

		private static uint Hash(int i, int j, int frame)
		{
			uint h = (uint)(i * 73856093 ^ j * 19349663 ^ frame * 83492791);
			h ^= h >> 13;
			h *= 0x5bd1e995;
			return h ^ (h >> 15);
		}

		private static DetectorSegment[] Segments(DetectorMode detector)
		{
			DetectorSegment on = DetectorSegment.On, off = DetectorSegment.Off, inv = DetectorSegment.Invert;
			switch (detector)
			{
				case DetectorMode.NorthSouth: return new[] { on, on, inv, inv };
				case DetectorMode.EastWest: return new[] { on, inv, on, inv };
				case DetectorMode.A: return new[] { on, off, off, off };
				case DetectorMode.B: return new[] { off, on, off, off };
				case DetectorMode.C: return new[] { off, off, on, off };
				case DetectorMode.D: return new[] { off, off, off, on };
				case DetectorMode.Sed: return new[] { off, off, off, off };
				default: return new[] { on, on, on, on };
			}
		}

		private void FillState(Net.AcquisitionState state, AcquisitionType type, double width, double height, Size size)
		{
			state.AcquisitionType = type;
			state.InstrumentType = "Phenom";
			state.InstrumentEdition = "ProX";
			state.InstrumentID = InstrumentID;
			state.SoftwareVersion = "1.0.0-sim";
			state.DatabarFields = (uint)DatabarFields;
			state.DatabarLabel = DatabarLabel;
			state.DisplayWidth = width;
			state.PixelSize = new SizeD(width / size.Width, height / size.Height);
			state.Time = DateTime.Now;
			state.CurrentUser = CurrentUser;
			state.Position = new PointD(Axes[0], Axes[1]);
			state.SampleHolderType = HolderType;
			state.SampleHolderID = HolderId;
			state.MultiStage = new Dictionary<MultiStageAxisId, double>();
			foreach (MultiStageAxisCapability axis in Capabilities)
			{
				state.MultiStage[(MultiStageAxisId)axis.Id] = Axes[axis.Id];
			}
			state.SampleRadius = SampleRadius;
			state.SampleHeight = SampleHeight;
		}

		private Image* RenderSem(ScanParamsEx scan, Net.AcquisitionState state)
		{
			int w = scan.Size.Width, h = scan.Size.Height, frame = ++m_frame;
			double fw = Hfw * HfwCalibration * scan.Scale, fh = fw * h / w * VfwCalibrationRatio;
			double cos = Math.Cos(Rotation), sin = Math.Sin(Rotation);
			double x0 = Axes[0] + ImageShift.X + ImageDeviceCalibration.X + scan.Center.X * fw;
			double y0 = Axes[1] + ImageShift.Y + ImageDeviceCalibration.Y - scan.Center.Y * fh;
			double defocus = (SemWd - (FocusHeight - SampleHeight)) / (0.5 * Hfw);
			double sharp = 1.0 / (1.0 + defocus * defocus + 4 * (Stigmate.X * Stigmate.X + Stigmate.Y * Stigmate.Y));
			bool sed = scan.Detector == DetectorMode.Sed, mix = scan.Detector == DetectorMode.Mix;
			double sedShare = sed ? 1.0 : mix && m_sed == SedState.Enabled ? Mix.Sed : 0.0, bsdShare = sed ? 0.0 : mix ? Mix.Bsd : 1.0;
			DetectorSegment[] segments = Segments(scan.Detector);
			double signal = BeamCurrent / 1e-9;
			double noise = 0.15 / Math.Sqrt(Math.Max(1e-6, scan.FrameCount * scan.DwellTime / 200e-9 * signal));
			Image* image = Module1.CreateNativeImage(w, h, PixelType.Gray8, false);
			for (int j = 0; j < h; j++)
			{
				byte* row = image->Ref.Data + (long)j * image->Ref.StrideY;
				double v = (0.5 - (j + 0.5) / h) * fh;
				for (int i = 0; i < w; i++)
				{
					double u = ((i + 0.5) / w - 0.5) * fw;
					double x = x0 + u * cos - v * sin, y = y0 + u * sin + v * cos;
					double m = 0.5 + (Material(x, y) - 0.5) * sharp;
					double gx = Math.Cos(x * 4e5) * Math.Sin(y * 3e5) * sharp, gy = Math.Sin(x * 4e5) * Math.Cos(y * 3e5) * sharp;
					double bsd = 0, weight = 0;
					for (int k = 0; k < 4; k++)
					{
						double segment = 0.7 * m + 0.15 * (1 + ((k & 1) == 0 ? gx : -gx) * 0.5 + (k < 2 ? gy : -gy) * 0.5);
						double sign = segments[k] == DetectorSegment.On ? 1 : segments[k] == DetectorSegment.Invert ? -1 : 0;
						bsd += sign * segment;
						weight += Math.Abs(sign);
					}
					bsd = weight > 0 ? bsd / weight + (segments[2] == DetectorSegment.Invert || segments[1] == DetectorSegment.Invert ? 0.5 : 0) : 0;
					double s = bsdShare * (bsd * BsdGain / 50 + BsdOffset / 100) +
						sedShare * ((0.2 + 0.6 * Math.Abs(gx * gy) * 2 + 0.2 * m) * SedGain / 50 + SedOffset / 100);
					double value = signal <= 0 ? 0 : (s - 0.5) * 2 * Contrast + Brightness + noise * (Hash(i, j, frame) / 4294967296.0 - 0.5);
					row[i] = (byte)(255 * Math.Pow(Math.Max(0, Math.Min(1, value)), 1 / Gamma) + 0.5);
				}
			}
			FillState(state, AcquisitionType.Sem, fw, fh, scan.Size);
			state.Integrations = scan.FrameCount;
			state.Dwelltime = scan.DwellTime;
			state.Detector = scan.Detector;
			state.Segments = segments;
			DetectorMixFactors mixFactors = Mix;
			NativePoint2D stigmate = Stigmate, sourceTilt = SourceTilt;
			StemSegmentSelection stem = Stem;
			state.DetectorMix = Module1.ToManaged(&mixFactors);
			state.Rotation = Rotation;
			state.WorkingDistance = SemWd;
			state.HighVoltage = HighTension;
			state.EmissionCurrent = Emission;
			state.SpotSize = SpotSize;
			state.Stigmator = Module1.ToManaged(&stigmate);
			state.SourceTilt = Module1.ToManaged(&sourceTilt);
			state.BeamShift = Module1.ToManaged(ImageShift);
			state.ScanCenter = scan.Center;
			state.ScanScale = scan.Scale;
			state.Interlace = scan.Interlace;
			state.AppliedContrast = Contrast;
			state.AppliedBrightness = Brightness;
			state.AppliedGamma = Gamma;
			state.BsdGain = BsdGain;
			state.BsdOffset = BsdOffset;
			state.SedGain = SedGain;
			state.SedOffset = SedOffset;
			state.BsdMixFactor = bsdShare;
			state.SedMixFactor = sedShare;
			state.SourceId = SourceId.ToString(CultureInfo.InvariantCulture);
			state.StemSegmentSelection = Module1.ToManaged(&stem);
			return image;
		}

		// The NavCam sees the sample (a disc of the sample radius) on an aluminium holder, in colour.
		private Image* RenderNavCam(NativeSize size, bool overview, Net.AcquisitionState state)
		{
			int w = size.Width, h = size.Height, frame = ++m_frame;
			double fw = NavCamHfwRange.Max, fh = fw * h / w;
			double cos = Math.Cos(NavCamRotation), sin = Math.Sin(NavCamRotation);
			double x0 = overview ? 0 : Axes[0], y0 = overview ? 0 : Axes[1], r2 = SampleRadius * SampleRadius;
			Image* image = Module1.CreateNativeImage(w, h, PixelType.Rgb24, false);
			for (int j = 0; j < h; j++)
			{
				byte* pixel = image->Ref.Data + (long)j * image->Ref.StrideY;
				double v = (0.5 - (j + 0.5) / h) * fh;
				for (int i = 0; i < w; i++, pixel += 3)
				{
					double u = ((i + 0.5) / w - 0.5) * fw;
					double x = x0 + u * cos - v * sin, y = y0 + u * sin + v * cos;
					double dx = x - MultiStageCenter.X, dy = y - MultiStageCenter.Y, m = Material(x * 0.02, y * 0.02);
					bool sample = dx * dx + dy * dy <= r2;
					double n = 0.04 * (Hash(i, j, frame) / 4294967296.0 - 0.5);
					for (int c = 0; c < 3; c++)
					{
						double value = sample ? 0.35 + (0.4 - 0.1 * c) * m : 0.65 + 0.05 * Math.Cos(Math.Sqrt(dx * dx + dy * dy) * 2e3);
						value = (value - 0.5) * 2 * NavCamContrast + NavCamBrightness + n;
						pixel[c] = (byte)(255 * Math.Max(0, Math.Min(1, value)) + 0.5);
					}
				}
			}
			FillState(state, AcquisitionType.NavCam, fw, fh, new Size(w, h));
			state.Position = new PointD(x0, y0);
			state.Rotation = NavCamRotation;
			state.WorkingDistance = NavCamWd;
			state.AppliedContrast = NavCamContrast;
			state.AppliedBrightness = NavCamBrightness;
			return image;
		}

		// ---- EDX ----------------------------------------------------------------------------------

		// X-ray counts per channel (10 eV) for a live time: Kramers bremsstrahlung up to the high tension
		// and the lines of the phases under the beam, scaled by the beam current and by the detector
		// window's transmission, which absorbs the lowest energies.
		private Net.Edx.Spectrum ComputeSpectrum(double liveTime)
		{
			const int channels = 2048;
			const double dispersion = 10.0;
			double e0 = HighTension, m = Material(Axes[0], Axes[1]), current = BeamCurrent / 1e-9 * (PulseProcessorPreset ? 1.5 : 1.0);
			double sigma = (PulseProcessorPreset ? 150.0 : 130.0) / 2.355;
			double[,] lines = { { 277, 0.3 }, { 525, 0.5 }, { 705, 0.3 * (1 - m) }, { 1740, m }, { 6404, 1 - m } };
			int[] counts = new int[channels];
			for (int i = 0; i < channels; i++)
			{
				double e = (i + 0.5) * dispersion, rate = e > 100 && e < e0 ? 50.0 * (e0 - e) / e : 0.0;
				for (int k = 0; k < lines.GetLength(0); k++)
				{
					double d = (e - lines[k, 0]) / sigma;
					rate += e0 > 1.2 * lines[k, 0] ? 4000.0 * lines[k, 1] * Math.Exp(-0.5 * d * d) : 0.0;
				}
				counts[i] = (int)Math.Round(rate * Math.Exp(-Math.Pow(250.0 / e, 3)) * current * liveTime);
			}
			return new Net.Edx.Spectrum(counts, 0.0, dispersion);
		}

		private static double LiveTime(double time, Net.Edx.EdxTimeType type)
		{
			return type == Net.Edx.EdxTimeType.Real ? time * LiveFraction : time;
		}

		internal Net.Edx.Spectrum AcquireSpectrum(double time, Net.Edx.EdxTimeType type)
		{
			ResetSpectrometer();
			m_spectrum = ComputeSpectrum(LiveTime(time, type));
			return m_spectrum;
		}

		// An asynchronous acquisition runs on the real clock.
		internal void StartAcquireSpectrum(double time, Net.Edx.EdxTimeType type)
		{
			ResetSpectrometer();
			m_edxTarget = LiveTime(time, type);
			m_edxClock.Restart();
			m_edxTimer.Change(TimeSpan.FromSeconds(m_edxTarget / LiveFraction), Timeout.InfiniteTimeSpan);
		}

		private double AcquiredLiveTime
		{
			get { return Math.Min(m_edxTarget, m_edxClock.Elapsed.TotalSeconds * LiveFraction); }
		}

		internal bool IsAcquiringSpectrum
		{
			get { return m_edxClock.IsRunning && AcquiredLiveTime < m_edxTarget; }
		}

		internal void StopAcquireSpectrum()
		{
			if (IsAcquiringSpectrum)
			{
				FreezeSpectrum();
			}
		}

		// The counts taken stay as taken: the spectrum no longer follows the instrument's state, and the
		// stopped clock keeps the live time acquired.
		private void FreezeSpectrum()
		{
			m_spectrum = ComputeSpectrum(AcquiredLiveTime);
			m_edxClock.Stop();
		}

		internal Net.Edx.Spectrum Spectrum
		{
			get { return m_edxClock.IsRunning ? ComputeSpectrum(AcquiredLiveTime) : m_spectrum; }
		}

		internal void ResetSpectrometer()
		{
			ResetStandbyTimer();
			m_edxClock.Reset();
			m_spectrum = null;
		}

		// The EDS detector looks from the -X side: the far -X edge of the stroke lies in the holder's shadow.
		internal bool EdsIsInShadowArea(NativePoint2D position)
		{
			return position.X < 0.8 * Stroke.MinX;
		}
	}
}
