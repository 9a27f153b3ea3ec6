/*
 * Wraps one native instrument object behind a managed class. The constructor creates that object
 * from an address, stores it in a NativeHandle, and registers this instance for its events. Nearly
 * every public member has the same shape: get the native pointer through
 * NativeHandle.op_MemberSelection, call the matching SydaLia.Phenom function, convert values with
 * Module1 where the native and managed types differ, and end with GC.KeepAlive(this). Convenience
 * overloads fill in defaults and forward to a fuller overload. The internal On methods turn
 * incoming native values into managed ones and call the protected raise_ methods, which invoke the
 * subscribers kept in one private delegate field per public event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
	public unsafe partial class Phenom
	{
		/// <summary>
		/// Connects to the instrument at the given address and to its events.
		/// </summary>
		/// <param name="address">The IP address (or host name) of the instrument.</param>
		public Phenom(string address)
		{
			// The native object is created first and handed to a NativeHandle, whose Cleanup later
			// passes it to SydaLia.Phenom.Destroy. ConnectEvents on the next line needs the
			// pointer this handle yields, so the two lines cannot be swapped.
			m_pPhenom = new NativeHandle(SydaLia.Phenom.Create(address));
			// Passing this registers this managed instance as the receiver of native events for
			// the object just created.
			SydaLia.Phenom.ConnectEvents(NativeHandle.op_MemberSelection(m_pPhenom), this);
			// The flag is set only after ConnectEvents returns. If Create or ConnectEvents throws,
			// the flag stays false and Destroy will not try to disconnect events that were never
			// connected.
			m_eventsConnected = true;
		}

		/// <summary>
		/// Undoes the event registration made in the constructor. The flag makes a second call do
		/// nothing. It is cleared only after DisconnectEvents returns, so a disconnect that throws
		/// leaves it true and a later call tries again.
		/// </summary>
		private void Destroy()
		{
			if (m_eventsConnected)
			{
				SydaLia.Phenom.DisconnectEvents(NativeHandle.op_MemberSelection(m_pPhenom));
				m_eventsConnected = false;
			}
		}

		/// <summary>
		/// Turns the public ScanParams into the ScanParamsEx form that the native acquisition calls
		/// take. The size goes to the constructor and the other fields are copied one by one. For
		/// example, a Size of 1024 by 768 with FrameCount 4 becomes new ScanParamsEx(1024u, 768u)
		/// with FrameCount 4 and the same detector, Hdr, center and scale.
		/// </summary>
		private static ScanParamsEx ToScanParamsEx(ScanParams scanParams)
		{
			// Width and height are cast from int to uint. By default C# does not check this
			// conversion, so a negative width such as -1 would become 4294967295 instead of
			// throwing.
			ScanParamsEx result = new ScanParamsEx((uint)scanParams.Size.Width, (uint)scanParams.Size.Height);
			// These fields are assigned after construction, so ScanParamsEx fields not listed here
			// keep whatever its constructor gave them.
			result.FrameCount = scanParams.FrameCount;
			result.Detector = scanParams.Detector;
			result.Hdr = scanParams.Hdr;
			result.Center = scanParams.Center;
			result.Scale = scanParams.Scale;
			return result;
		}

		/// <summary>
		/// The native struct the pointer refers to is turned into its managed form by
		/// Module1.ToManaged before raising. Handlers therefore get the managed
		/// StageModeAndPosition value, not the native pointer.
		/// </summary>
		internal void OnStageModeAndPositionChanged(SydaLia.StageModeAndPosition* value)
		{
			raise_StageModeAndPositionChanged(Module1.ToManaged(value));
			// Keeps this instance reachable until the handlers have run, so it cannot be treated
			// as garbage partway through a callback.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Same conversion as the stage position callback above, here for the stroke struct. The
		/// result goes to StageStrokeChanged subscribers.
		/// </summary>
		internal void OnStageStrokeChanged(SydaLia.StageStroke* value)
		{
			raise_StageStrokeChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Converts the native viewing mode pointer to the managed SemViewingMode before raising.
		/// The extended form is handled separately just below.
		/// </summary>
		internal void OnSemViewingModeChanged(SydaLia.SemViewingMode* value)
		{
			raise_SemViewingModeChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Raises SemViewingModeExChanged, not SemViewingModeChanged. A native change of the
		/// extended mode reaches only subscribers of the Ex event through this path.
		/// </summary>
		internal void OnSemViewingModeExChanged(SydaLia.SemViewingModeEx* value)
		{
			raise_SemViewingModeExChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Converts the native actuals through the pointer overload of ToManaged. Unlike
		/// MultiStageGetActuals further down, this callback makes no Module1.Destroy call on the
		/// struct.
		/// </summary>
		internal void OnMultiStageActualsChanged(SydaLia.MultiStageActuals* value)
		{
			raise_MultiStageActualsChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Health updates arrive as a pointer and are converted the same way GetInstrumentHealth
		/// converts the struct it reads directly.
		/// </summary>
		internal void OnInstrumentHealthChanged(SydaLia.InstrumentHealth* value)
		{
			raise_InstrumentHealthChanged(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Login events are converted from the native struct to the managed LoginEvent that
		/// LoginEventOccurred handlers receive.
		/// </summary>
		internal void OnLoginEventOccurred(SydaLia.LoginEvent* value)
		{
			raise_LoginEventOccurred(Module1.ToManaged(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Unlike the pointer callbacks above, these arguments are already managed types. They pass
		/// straight through with no conversion and no GC.KeepAlive.
		/// </summary>
		internal void OnProgressAreaSelectionChanged(LoadingWorkArea area, Progress progress)
		{
			raise_ProgressAreaSelectionChanged(area, progress);
		}

		/// <summary>
		/// Forwards the progress value unchanged to SemProgressDeviceModeChanged subscribers.
		/// </summary>
		internal void OnSemProgressDeviceModeChanged(SemDeviceModeProgress progress)
		{
			raise_SemProgressDeviceModeChanged(progress);
		}

		/// <summary>
		/// All five arguments are forwarded in the same order. description reaches handlers as the
		/// desc parameter of raise_SampleHolderEvent.
		/// </summary>
		internal void OnSampleHolderEvent(double time, int timeMonitorID, int eventID, SampleHolderEventType type, string description)
		{
			raise_SampleHolderEvent(time, timeMonitorID, eventID, type, description);
		}

		/// <summary>
		/// Forwards the status unchanged to ExclusiveAccessStatusChanged subscribers.
		/// GetExclusiveAccessStatus reads the same kind of value on demand.
		/// </summary>
		internal void OnExclusiveAccessStatusChanged(ExclusiveAccessStatus status)
		{
			raise_ExclusiveAccessStatusChanged(status);
		}

		/// <summary>
		/// Neither accessor caches anything in this class. Every get and every set is a call on the
		/// native object.
		/// </summary>
		public virtual string LogContext
		{
			get
			{
				string result = SydaLia.Phenom.GetLogContext(NativeHandle.op_MemberSelection(m_pPhenom));
				// Calling GC.KeepAlive after the native call keeps this instance, and so the
				// NativeHandle in m_pPhenom, reachable until that call has returned. Without it
				// the collector could treat the object as dead as soon as the pointer had been
				// fetched, while the native call was still running.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The new context string is passed to the native object as it is. There is no
				// check on the managed side, so whatever the native call does with null or empty
				// text applies.
				SydaLia.Phenom.SetLogContext(NativeHandle.op_MemberSelection(m_pPhenom), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Read-only. The value comes back from the native object; the constructor argument is not
		/// kept in a field in this class.
		/// </summary>
		public virtual string Address
		{
			get
			{
				string result = SydaLia.Phenom.GetAddress(NativeHandle.op_MemberSelection(m_pPhenom));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Read-only and fetched from the native object on every get, like Address.
		/// </summary>
		public virtual string InstrumentID
		{
			get
			{
				string result = SydaLia.Phenom.GetInstrumentID(NativeHandle.op_MemberSelection(m_pPhenom));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The native call returns a VersionInfo directly, so no Module1 conversion is needed here.
		/// </summary>
		public virtual VersionInfo VersionInfo
		{
			get
			{
				VersionInfo result = SydaLia.Phenom.GetVersionInfo(NativeHandle.op_MemberSelection(m_pPhenom));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The return type is ValueType, so callers get a boxed struct and must cast or unbox it to
		/// the concrete type they expect.
		/// </summary>
		public virtual ValueType LoadPulseProcessorSettings()
		{
			ValueType result = SydaLia.Phenom.LoadPulseProcessorSettings(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns whatever spectrometer object the native call produces, with no null check on the
		/// managed side.
		/// </summary>
		public virtual Edx.ISpectrometer GetSpectrometer()
		{
			Edx.ISpectrometer result = SydaLia.Phenom.GetSpectrometer(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The MarshalAs U1 attribute on a bool return marks it as a one-byte value for interop
		/// callers of this method. Inside managed code the bool behaves as usual.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CanResetSpectrometer()
		{
			bool result = SydaLia.Phenom.CanResetSpectrometer(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// CanResetSpectrometer above reports whether a reset is possible. This method calls the
		/// native reset without checking it first.
		/// </summary>
		public virtual void ResetSpectrometer()
		{
			SydaLia.Phenom.ResetSpectrometer(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes no arguments; the choice of preset is made on the native side.
		/// </summary>
		public virtual void SelectPulseProcessorPreset()
		{
			SydaLia.Phenom.SelectPulseProcessorPreset(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a spectrum without starting a new acquisition, unlike the AcquireSpectrum
		/// overloads below.
		/// </summary>
		public virtual Edx.Spectrum GetSpectrum()
		{
			Edx.Spectrum result = SydaLia.Phenom.GetSpectrum(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the spectrum from the native call. timeType says how the native side interprets
		/// time.
		/// </summary>
		public virtual Edx.Spectrum AcquireSpectrum(double time, Edx.EdxTimeType timeType)
		{
			Edx.Spectrum result = SydaLia.Phenom.AcquireSpectrum(NativeHandle.op_MemberSelection(m_pPhenom), time, timeType);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Shorthand that treats the time as live time. For example, AcquireSpectrum(10.0) runs
		/// AcquireSpectrum(10.0, Edx.EdxTimeType.Live).
		/// </summary>
		public virtual Edx.Spectrum AcquireSpectrum(double liveTime)
		{
			return AcquireSpectrum(liveTime, Edx.EdxTimeType.Live);
		}

		/// <summary>
		/// Takes the same time and type as AcquireSpectrum but returns nothing. IsAcquiringSpectrum
		/// and StopAcquireSpectrum are the members here that query and end a running acquisition.
		/// </summary>
		public virtual void StartAcquireSpectrum(double time, Edx.EdxTimeType timeType)
		{
			SydaLia.Phenom.StartAcquireSpectrum(NativeHandle.op_MemberSelection(m_pPhenom), time, timeType);
			GC.KeepAlive(this);
		}

		public virtual void StopAcquireSpectrum()
		{
			SydaLia.Phenom.StopAcquireSpectrum(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reports the native acquisition flag at the moment of the call. It can change right after
		/// a false or true result is returned.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsAcquiringSpectrum()
		{
			bool result = SydaLia.Phenom.IsAcquiringSpectrum(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The managed PointD is converted by Module1.ToNative before the native call.
		/// EdxIsInShadowArea further down forwards here, so both names give the same answer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool EdsIsInShadowArea(PointD pos)
		{
			bool result = SydaLia.Phenom.EdsIsInShadowArea(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(pos));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The native mode value goes through Module1.ToManaged instead of a direct cast.
		/// SetInstrumentMode below converts the other way with ToNative.
		/// </summary>
		public virtual InstrumentMode GetInstrumentMode()
		{
			InstrumentMode result = Module1.ToManaged(SydaLia.Phenom.GetInstrumentMode(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Converts the managed mode to its native form before the call. The InstrumentModeChanged
		/// event is raised only through raise_InstrumentModeChanged, not by this method.
		/// </summary>
		public virtual void SetInstrumentMode(InstrumentMode mode)
		{
			SydaLia.Phenom.SetInstrumentMode(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(mode));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Read-only here; this class has no setter for the operational mode.
		/// </summary>
		public virtual OperationalMode GetOperationalMode()
		{
			OperationalMode result = Module1.ToManaged(SydaLia.Phenom.GetOperationalMode(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the native count as an int, with no unit conversion in this class.
		/// </summary>
		public virtual int GetTotalTimeOn()
		{
			int result = SydaLia.Phenom.GetTotalTimeOn(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresMaintenance()
		{
			bool result = SydaLia.Phenom.RequiresMaintenance(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The native struct is stored in a local so its address can be given to ToManaged. This is
		/// the same pointer form that OnInstrumentHealthChanged receives from the native side.
		/// </summary>
		public virtual InstrumentHealth GetInstrumentHealth()
		{
			SydaLia.InstrumentHealth value = SydaLia.Phenom.GetInstrumentHealth(NativeHandle.op_MemberSelection(m_pPhenom));
			InstrumentHealth result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Maps the native device mode through Module1.ToManaged. SemDeviceModeChanged carries the
		/// same SemMode type.
		/// </summary>
		public virtual SemMode GetSemDeviceMode()
		{
			SemMode result = Module1.ToManaged(SydaLia.Phenom.GetSemDeviceMode(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the progress value as the native call gives it. OnSemProgressDeviceModeChanged
		/// pushes the same type to subscribers.
		/// </summary>
		public virtual SemDeviceModeProgress GetSemDeviceModeProgress()
		{
			SemDeviceModeProgress result = SydaLia.Phenom.GetSemDeviceModeProgress(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// message is passed to the native call unchanged. The parameterless overload below sends
		/// an empty message.
		/// </summary>
		public virtual void GetExclusiveAccess(string message)
		{
			SydaLia.Phenom.GetExclusiveAccess(NativeHandle.op_MemberSelection(m_pPhenom), message);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Forwards string.Empty as the message, so both overloads end in the same native call.
		/// </summary>
		public virtual void GetExclusiveAccess()
		{
			GetExclusiveAccess(string.Empty);
		}

		/// <summary>
		/// Releases through the native object. This class keeps no flag of its own recording
		/// whether access was held.
		/// </summary>
		public virtual void ReleaseExclusiveAccess()
		{
			SydaLia.Phenom.ReleaseExclusiveAccess(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the native status directly. OnExclusiveAccessStatusChanged delivers changes of
		/// the same type.
		/// </summary>
		public virtual ExclusiveAccessStatus GetExclusiveAccessStatus()
		{
			ExclusiveAccessStatus result = SydaLia.Phenom.GetExclusiveAccessStatus(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetStandbyTimeout()
		{
			double result = SydaLia.Phenom.GetStandbyTimeout(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The value is passed in the unit the parameter name gives, seconds, with no range check
		/// on the managed side.
		/// </summary>
		public virtual void SetStandbyTimeout(double seconds)
		{
			SydaLia.Phenom.SetStandbyTimeout(NativeHandle.op_MemberSelection(m_pPhenom), seconds);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Restarts the native standby timer without changing the timeout set by SetStandbyTimeout.
		/// </summary>
		public virtual void ResetStandbyTimer()
		{
			SydaLia.Phenom.ResetStandbyTimer(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Checks a key against the native property set. The typed getters below take the same key;
		/// what they do for a missing key depends on the native side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasProperty(string key)
		{
			bool result = SydaLia.Phenom.HasProperty(NativeHandle.op_MemberSelection(m_pPhenom), key);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the native collection as ICollection&lt;string&gt;; this class does not copy or
		/// sort it.
		/// </summary>
		public virtual ICollection<string> GetPropertyNames()
		{
			ICollection<string> result = SydaLia.Phenom.GetPropertyNames(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Four typed getters follow, one per value type. Each passes key to its own native
		/// function, so the caller must pick the getter that matches the stored type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetPropertyBool(string key)
		{
			bool result = SydaLia.Phenom.GetPropertyBool(NativeHandle.op_MemberSelection(m_pPhenom), key);
			GC.KeepAlive(this);
			return result;
		}

		public virtual int GetPropertyInt(string key)
		{
			int result = SydaLia.Phenom.GetPropertyInt(NativeHandle.op_MemberSelection(m_pPhenom), key);
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetPropertyDouble(string key)
		{
			double result = SydaLia.Phenom.GetPropertyDouble(NativeHandle.op_MemberSelection(m_pPhenom), key);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the property as a string from the native side. Together with the getters above,
		/// this covers bool, int, double and string.
		/// </summary>
		public virtual string GetPropertyString(string key)
		{
			string result = SydaLia.Phenom.GetPropertyString(NativeHandle.op_MemberSelection(m_pPhenom), key);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// mask is passed as a plain int, and GetDatabarFields below returns the current value in
		/// the same form.
		/// </summary>
		public virtual void SetDatabarFields(int mask)
		{
			SydaLia.Phenom.SetDatabarFields(NativeHandle.op_MemberSelection(m_pPhenom), mask);
			GC.KeepAlive(this);
		}

		public virtual int GetDatabarFields()
		{
			int result = SydaLia.Phenom.GetDatabarFields(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The label string is passed unchanged. GetDatabarLabel reads it back from the native
		/// object.
		/// </summary>
		public virtual void SetDatabarLabel(string label)
		{
			SydaLia.Phenom.SetDatabarLabel(NativeHandle.op_MemberSelection(m_pPhenom), label);
			GC.KeepAlive(this);
		}

		public virtual string GetDatabarLabel()
		{
			string result = SydaLia.Phenom.GetDatabarLabel(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reports whether OverruleSafeStartupTime is currently allowed.
		/// OverruleSafeStartupTimeAllowedChanged carries changes of this flag.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsOverruleSafeStartupTimeAllowed()
		{
			bool result = SydaLia.Phenom.IsOverruleSafeStartupTimeAllowed(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Calls the native overrule without first checking IsOverruleSafeStartupTimeAllowed.
		/// </summary>
		public virtual void OverruleSafeStartupTime()
		{
			SydaLia.Phenom.OverruleSafeStartupTime(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native power state is mapped with Module1.ToManaged to the PowerManagementStatus
		/// that PowerStateChanged also carries.
		/// </summary>
		public virtual PowerManagementStatus GetPowerState()
		{
			PowerManagementStatus result = Module1.ToManaged(SydaLia.Phenom.GetPowerState(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the native double unchanged; this class applies no unit conversion.
		/// </summary>
		public virtual double GetRemainingTimeForSystemToShutdown()
		{
			double result = SydaLia.Phenom.GetRemainingTimeForSystemToShutdown(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reports availability only. GetBackupSupplyStatus below gives the detailed status.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool BackupSupplyAvailable()
		{
			bool result = SydaLia.Phenom.BackupSupplyAvailable(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual BackupSupplyStatus GetBackupSupplyStatus()
		{
			BackupSupplyStatus result = Module1.ToManaged(SydaLia.Phenom.GetBackupSupplyStatus(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The flag read here has its own change event, RequiresBakeoutConfirmationChanged, and is
		/// answered by ConfirmBakeout.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresBakeoutConfirmation()
		{
			bool result = SydaLia.Phenom.RequiresBakeoutConfirmation(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Sends the confirmation with no managed-side check of RequiresBakeoutConfirmation.
		/// </summary>
		public virtual void ConfirmBakeout()
		{
			SydaLia.Phenom.ConfirmBakeout(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reports whether the native side requires a login. The user members below pass their
		/// strings straight through.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequiresLogin()
		{
			bool result = SydaLia.Phenom.RequiresLogin(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Username and password go to the native call as plain strings; nothing is stored in this
		/// class.
		/// </summary>
		public virtual void AddUser(string username, string password)
		{
			SydaLia.Phenom.AddUser(NativeHandle.op_MemberSelection(m_pPhenom), username, password);
			GC.KeepAlive(this);
		}

		public virtual void RemoveUser(string username)
		{
			SydaLia.Phenom.RemoveUser(NativeHandle.op_MemberSelection(m_pPhenom), username);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Credentials are passed unchanged. GetCurrentUser below reads the resulting user back
		/// from the native side.
		/// </summary>
		public virtual void Login(string username, string password)
		{
			SydaLia.Phenom.Login(NativeHandle.op_MemberSelection(m_pPhenom), username, password);
			GC.KeepAlive(this);
		}

		public virtual void Logout()
		{
			SydaLia.Phenom.Logout(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual string GetCurrentUser()
		{
			string result = SydaLia.Phenom.GetCurrentUser(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Takes the old and new password together. The native call receives all three strings in
		/// the order given.
		/// </summary>
		public virtual void ChangePassword(string username, string password, string newPassword)
		{
			SydaLia.Phenom.ChangePassword(NativeHandle.op_MemberSelection(m_pPhenom), username, password, newPassword);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the native collection of user names as is.
		/// </summary>
		public virtual ICollection<string> GetUsers()
		{
			ICollection<string> result = SydaLia.Phenom.GetUsers(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns past login events as a collection. New ones arrive one at a time through
		/// LoginEventOccurred.
		/// </summary>
		public virtual ICollection<LoginEvent> GetLoginEvents()
		{
			ICollection<LoginEvent> result = SydaLia.Phenom.GetLoginEvents(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The next group of parameterless commands, from Activate through PowerOff, each make a
		/// single native call with no arguments and return nothing. Any state they change is read
		/// with the getter members, such as GetInstrumentMode, or reported by the events.
		/// </summary>
		public virtual void Activate()
		{
			SydaLia.Phenom.Activate(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void Load()
		{
			SydaLia.Phenom.Load(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void MoveToNavCam()
		{
			SydaLia.Phenom.MoveToNavCam(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void MoveToSem()
		{
			SydaLia.Phenom.MoveToSem(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void Unload()
		{
			SydaLia.Phenom.Unload(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Standby, Hibernate and PowerOff differ only in which native function they call. None
		/// waits for or checks the resulting power state here.
		/// </summary>
		public virtual void Standby()
		{
			SydaLia.Phenom.Standby(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void Hibernate()
		{
			SydaLia.Phenom.Hibernate(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void PowerOff()
		{
			SydaLia.Phenom.PowerOff(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The ImagingDevice enum is passed directly, with no Module1 conversion.
		/// </summary>
		public virtual void SelectImagingDevice(ImagingDevice device)
		{
			SydaLia.Phenom.SelectImagingDevice(NativeHandle.op_MemberSelection(m_pPhenom), device);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the native progress value. ProgressAreaSelectionChanged reports changes as a
		/// work area plus progress pair.
		/// </summary>
		public virtual AreaSelectionProgress GetProgressAreaSelection()
		{
			AreaSelectionProgress result = SydaLia.Phenom.GetProgressAreaSelection(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Calibration getters and setters convert PointD to and from its native form with Module1
		/// in both directions.
		/// </summary>
		public virtual PointD GetStageCenterCalibration()
		{
			PointD result = Module1.ToManaged(SydaLia.Phenom.GetStageCenterCalibration(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The setter does not raise StageCenterCalibChanged; that event goes only through
		/// raise_StageCenterCalibChanged.
		/// </summary>
		public virtual void SetStageCenterCalibration(PointD value)
		{
			SydaLia.Phenom.SetStageCenterCalibration(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		public virtual PointD GetImageDeviceCalibration()
		{
			PointD result = Module1.ToManaged(SydaLia.Phenom.GetImageDeviceCalibration(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetImageDeviceCalibration(PointD value)
		{
			SydaLia.Phenom.SetImageDeviceCalibration(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native matrix is copied into a local so its address can be given to ToManaged, as
		/// with the other struct getters.
		/// </summary>
		public virtual ProjectionMatrix GetStageCorrectionCalibration()
		{
			SydaLia.ProjectionMatrix value = SydaLia.Phenom.GetStageCorrectionCalibration(NativeHandle.op_MemberSelection(m_pPhenom));
			ProjectionMatrix result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetStageCorrectionCalibration(ProjectionMatrix matrix)
		{
			// This local starts uninitialised and is filled by SetProjectionMatrix before its
			// address goes to the native call. It lives on this method's stack, so the pointer is
			// valid only until this method returns.
			SydaLia.ProjectionMatrix value;
			Module1.SetProjectionMatrix(&value, ref matrix);
			SydaLia.Phenom.SetStageCorrectionCalibration(NativeHandle.op_MemberSelection(m_pPhenom), &value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Maps the native door value to DoorStatus, the same type DoorStatusChanged carries.
		/// </summary>
		public virtual DoorStatus GetDoorStatus()
		{
			DoorStatus result = Module1.ToManaged(SydaLia.Phenom.GetDoorStatus(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void UnloadSample()
		{
			SydaLia.Phenom.UnloadSample(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// HasDoorControl reports whether OpenDoor and CloseDoor apply. Those two call the native
		/// side without checking it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasDoorControl()
		{
			bool result = SydaLia.Phenom.HasDoorControl(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void OpenDoor()
		{
			SydaLia.Phenom.OpenDoor(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void CloseDoor()
		{
			SydaLia.Phenom.CloseDoor(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the native holder info directly, without conversion.
		/// </summary>
		public virtual SampleHolderInfo GetSampleHolder()
		{
			SampleHolderInfo result = SydaLia.Phenom.GetSampleHolder(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Both strings are passed unchanged to the native registration.
		/// </summary>
		public virtual void RegisterSampleHolder(string sampleHolderID, string code)
		{
			SydaLia.Phenom.RegisterSampleHolder(NativeHandle.op_MemberSelection(m_pPhenom), sampleHolderID, code);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The capabilities returned here are addressed by regid in the three members below.
		/// </summary>
		public virtual ICollection<SampleHolderCapability> SampleHolderGetCapabilities()
		{
			ICollection<SampleHolderCapability> result = SydaLia.Phenom.SampleHolderGetCapabilities(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// regid selects the entry. Values are exchanged as strings whatever the entry's own type.
		/// </summary>
		public virtual string SampleHolderGetValue(int regid)
		{
			string result = SydaLia.Phenom.SampleHolderGetValue(NativeHandle.op_MemberSelection(m_pPhenom), regid);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SampleHolderSetValue(int regid, string value)
		{
			SydaLia.Phenom.SampleHolderSetValue(NativeHandle.op_MemberSelection(m_pPhenom), regid, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Calls the operation with the given regid and returns nothing.
		/// </summary>
		public virtual void SampleHolderCallOperation(int regid)
		{
			SydaLia.Phenom.SampleHolderCallOperation(NativeHandle.op_MemberSelection(m_pPhenom), regid);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The absolute move with all three arguments. Every other MoveTo overload ends here.
		/// </summary>
		public virtual void MoveTo(double x, double y, NavigationAlgorithm algorithm)
		{
			SydaLia.Phenom.MoveTo(NativeHandle.op_MemberSelection(m_pPhenom), x, y, algorithm);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Fills in NavigationAlgorithm.Auto. For example, MoveTo(1.5, 2.0) runs MoveTo(1.5, 2.0,
		/// NavigationAlgorithm.Auto).
		/// </summary>
		public virtual void MoveTo(double x, double y)
		{
			MoveTo(x, y, NavigationAlgorithm.Auto);
		}

		/// <summary>
		/// Splits the PointD into X and Y and keeps the caller's algorithm.
		/// </summary>
		public virtual void MoveTo(PointD pos, NavigationAlgorithm algorithm)
		{
			MoveTo(pos.X, pos.Y, algorithm);
		}

		/// <summary>
		/// Splits the PointD and uses NavigationAlgorithm.Auto, so MoveTo(pos) equals MoveTo(pos.X,
		/// pos.Y).
		/// </summary>
		public virtual void MoveTo(PointD pos)
		{
			MoveTo(pos.X, pos.Y, NavigationAlgorithm.Auto);
		}

		/// <summary>
		/// A relative move taking deltas, not a target. The overloads below default the algorithm
		/// to NavigationAlgorithm.Auto the same way the MoveTo overloads do.
		/// </summary>
		public virtual void MoveBy(double deltaX, double deltaY, NavigationAlgorithm algorithm)
		{
			SydaLia.Phenom.MoveBy(NativeHandle.op_MemberSelection(m_pPhenom), deltaX, deltaY, algorithm);
			GC.KeepAlive(this);
		}

		public virtual void MoveBy(double deltaX, double deltaY)
		{
			MoveBy(deltaX, deltaY, NavigationAlgorithm.Auto);
		}

		/// <summary>
		/// Unpacks the Vector2D into X and Y deltas and keeps the caller's algorithm.
		/// </summary>
		public virtual void MoveBy(Vector2D delta, NavigationAlgorithm algorithm)
		{
			MoveBy(delta.X, delta.Y, algorithm);
		}

		public virtual void MoveBy(Vector2D delta)
		{
			MoveBy(delta.X, delta.Y, NavigationAlgorithm.Auto);
		}

		/// <summary>
		/// Unpacks the Vector2D speed and forwards isPercFoV unchanged.
		/// </summary>
		public virtual void Jog(Vector2D speed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV)
		{
			Jog(speed.X, speed.Y, isPercFoV);
		}

		/// <summary>
		/// Passes both speeds and the flag to the native jog. isPercFoV decides how the native side
		/// reads the speeds.
		/// </summary>
		public virtual void Jog(double xSpeed, double ySpeed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV)
		{
			SydaLia.Phenom.Jog(NativeHandle.op_MemberSelection(m_pPhenom), xSpeed, ySpeed, isPercFoV);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CanJogInWorkArea(LoadingWorkArea area)
		{
			bool result = SydaLia.Phenom.CanJogInWorkArea(NativeHandle.op_MemberSelection(m_pPhenom), area);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Calls the native Stop with no arguments.
		/// </summary>
		public virtual void Stop()
		{
			SydaLia.Phenom.Stop(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The struct getters below store the native value in a local and pass its address to
		/// ToManaged, the same form the matching On callbacks receive.
		/// </summary>
		public virtual StageModeAndPosition GetStageModeAndPosition()
		{
			SydaLia.StageModeAndPosition value = SydaLia.Phenom.GetStageModeAndPosition(NativeHandle.op_MemberSelection(m_pPhenom));
			StageModeAndPosition result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual StageStroke GetStageStroke()
		{
			SydaLia.StageStroke value = SydaLia.Phenom.GetStageStroke(NativeHandle.op_MemberSelection(m_pPhenom));
			StageStroke result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The HFW value is passed as a double in both directions. GetHFWRange gives the native
		/// range as a RangeD.
		/// </summary>
		public virtual double GetHFW()
		{
			double result = SydaLia.Phenom.GetHFW(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetHFW(double hfw)
		{
			SydaLia.Phenom.SetHFW(NativeHandle.op_MemberSelection(m_pPhenom), hfw);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetHFWRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetHFWRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The calibration getters and setters from here to SetNavCamRotationCalibration pass
		/// doubles unchanged. Only the PointD and matrix calibrations above need Module1
		/// conversion.
		/// </summary>
		public virtual double GetHFWCalibration()
		{
			double result = SydaLia.Phenom.GetHFWCalibration(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetHFWCalibration(double value)
		{
			SydaLia.Phenom.SetHFWCalibration(NativeHandle.op_MemberSelection(m_pPhenom), value);
			GC.KeepAlive(this);
		}

		public virtual double GetVFWCalibrationRatio()
		{
			double result = SydaLia.Phenom.GetVFWCalibrationRatio(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetVFWCalibrationRatio(double value)
		{
			SydaLia.Phenom.SetVFWCalibrationRatio(NativeHandle.op_MemberSelection(m_pPhenom), value);
			GC.KeepAlive(this);
		}

		public virtual double GetNavCamRotationCalibration()
		{
			double result = SydaLia.Phenom.GetNavCamRotationCalibration(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetNavCamRotationCalibration(double value)
		{
			SydaLia.Phenom.SetNavCamRotationCalibration(NativeHandle.op_MemberSelection(m_pPhenom), value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Builds a native array of axis positions on the stack and passes it with its length. The
		/// buffer lasts only for this call, so the native side gets a pointer that is valid only
		/// while MultiStageMoveTo is running.
		/// </summary>
		public virtual void MultiStageMoveTo(ICollection<MultiStageAxisPosition> position)
		{
			// Sized from position.Count. An empty collection gives a zero-length buffer and a
			// count of 0.
			SydaLia.MultiStageAxisPosition* positions = stackalloc SydaLia.MultiStageAxisPosition[position.Count];
			int count = 0;
			// count is both the write index and the number of entries filled. For three axes,
			// positions[0..2] are written and count ends at 3.
			foreach (MultiStageAxisPosition axis in position)
			{
				positions[count++] = Module1.ToNative(axis);
			}
			// count is passed rather than position.Count, so the native side is told how many
			// entries this loop actually wrote.
			SydaLia.Phenom.MultiStageMoveTo(NativeHandle.op_MemberSelection(m_pPhenom), positions, count);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native actuals must be released with Module1.Destroy after conversion. The
		/// try/finally makes that happen both on return and when ToManaged throws.
		/// </summary>
		public virtual MultiStageActuals MultiStageGetActuals()
		{
			SydaLia.MultiStageActuals value = SydaLia.Phenom.MultiStageGetActuals(NativeHandle.op_MemberSelection(m_pPhenom));
			try
			{
				MultiStageActuals result = Module1.ToManaged(&value);
				GC.KeepAlive(this);
				return result;
			}
			finally
			{
				// Runs after the managed result has been built, so the result must not depend on
				// the native struct staying alive.
				Module1.Destroy(&value);
			}
		}

		/// <summary>
		/// Same release pattern as MultiStageGetActuals, applied to the native vector of axis
		/// capabilities.
		/// </summary>
		public virtual ICollection<MultiStageAxisCapability> MultiStageGetCapabilities()
		{
			std.MultiStageAxisCapabilityVector value = SydaLia.Phenom.MultiStageGetCapabilities(NativeHandle.op_MemberSelection(m_pPhenom));
			try
			{
				ICollection<MultiStageAxisCapability> result = Module1.ToManaged(&value);
				GC.KeepAlive(this);
				return result;
			}
			finally
			{
				// Frees the native vector even when conversion throws. The returned ICollection is
				// the managed result of ToManaged.
				Module1.Destroy(&value);
			}
		}

		/// <summary>
		/// Sample radius and the height getter below pass doubles unchanged.
		/// </summary>
		public virtual void MultiStageSetSampleRadius(double value)
		{
			SydaLia.Phenom.MultiStageSetSampleRadius(NativeHandle.op_MemberSelection(m_pPhenom), value);
			GC.KeepAlive(this);
		}

		public virtual double MultiStageGetSampleRadius()
		{
			double result = SydaLia.Phenom.MultiStageGetSampleRadius(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double MultiStageGetSampleHeight()
		{
			double result = SydaLia.Phenom.MultiStageGetSampleHeight(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Converts the PointD to native form with ToNative; the getter below maps it back with
		/// ToManaged.
		/// </summary>
		public virtual void MultiStageSetCenterCalibration(PointD value)
		{
			SydaLia.Phenom.MultiStageSetCenterCalibration(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		public virtual PointD MultiStageGetCenterCalibration()
		{
			PointD result = Module1.ToManaged(SydaLia.Phenom.MultiStageGetCenterCalibration(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual NavCamMode GetNavCamDeviceMode()
		{
			NavCamMode result = Module1.ToManaged(SydaLia.Phenom.GetNavCamDeviceMode(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The viewing mode is exchanged as a Size, converted with Module1 in both directions.
		/// </summary>
		public virtual Size GetNavCamViewingMode()
		{
			Size result = Module1.ToManaged(SydaLia.Phenom.GetNavCamViewingMode(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetNavCamViewingMode(Size value)
		{
			SydaLia.Phenom.SetNavCamViewingMode(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Packs width and height into a Size. For example, (640, 480) runs NavCamAcquireImage(new
		/// Size(640, 480)).
		/// </summary>
		public virtual PhenomImage NavCamAcquireImage(int width, int height)
		{
			return NavCamAcquireImage(new Size(width, height));
		}

		/// <summary>
		/// The image getters that follow all use the same pattern. A fresh AcquisitionState is
		/// passed to the native call together with the request. A null native image gives a null
		/// result; otherwise the image is wrapped by Module1.WrapImage and paired with that
		/// metadata in a PhenomImage.
		/// </summary>
		public virtual PhenomImage NavCamAcquireImage(Size size)
		{
			// A new metadata object is created for each call, so two images never share one
			// AcquisitionState.
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.NavCamAcquireImage(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(size), metadata);
			// Callers must handle null, because a null native image is returned as null instead of
			// raising an error.
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// nFramesDelay is passed straight through. The parameterless overload below uses 0.
		/// </summary>
		public virtual PhenomImage NavCamGetLiveImageCopy(int nFramesDelay)
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.NavCamGetLiveImageCopy(NativeHandle.op_MemberSelection(m_pPhenom), nFramesDelay, metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Equivalent to NavCamGetLiveImageCopy(0).
		/// </summary>
		public virtual PhenomImage NavCamGetLiveImageCopy()
		{
			return NavCamGetLiveImageCopy(0);
		}

		/// <summary>
		/// Returns the stored overview image. NavCamUpdateOverviewImage below asks the native side
		/// to refresh it, and NavCamOverviewImageUpdated is the event for that.
		/// </summary>
		public virtual PhenomImage NavCamGetOverviewImage()
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.NavCamGetOverviewImage(NativeHandle.op_MemberSelection(m_pPhenom), metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void NavCamUpdateOverviewImage()
		{
			SydaLia.Phenom.NavCamUpdateOverviewImage(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The working distance getters and setters pass doubles unchanged. The range getters below
		/// convert native ranges to RangeD with Module1.ToManaged.
		/// </summary>
		public virtual double GetNavCamWD()
		{
			double result = SydaLia.Phenom.GetNavCamWD(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetNavCamWD(double wd)
		{
			SydaLia.Phenom.SetNavCamWD(NativeHandle.op_MemberSelection(m_pPhenom), wd);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetNavCamWDRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetNavCamWDRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual RangeD GetNavCamHFWRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetNavCamHFWRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Contrast and brightness follow the same plain double pattern. Their change events are
		/// NavCamContrastChanged and NavCamBrightnessChanged.
		/// </summary>
		public virtual double GetNavCamContrast()
		{
			double result = SydaLia.Phenom.GetNavCamContrast(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetNavCamContrast(double contrast)
		{
			SydaLia.Phenom.SetNavCamContrast(NativeHandle.op_MemberSelection(m_pPhenom), contrast);
			GC.KeepAlive(this);
		}

		public virtual double GetNavCamBrightness()
		{
			double result = SydaLia.Phenom.GetNavCamBrightness(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetNavCamBrightness(double brightness)
		{
			SydaLia.Phenom.SetNavCamBrightness(NativeHandle.op_MemberSelection(m_pPhenom), brightness);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Builds a ScanParams with the given size, frame count and detector, the center set to
		/// ScanParams.CenterPosition and Scale 1.0. Hdr is not set, so it keeps the ScanParams
		/// default, then it goes through the ScanParams overload.
		/// </summary>
		public virtual PhenomImage SemAcquireImage(Size size, int frameCount, DetectorMode detector)
		{
			return SemAcquireImage(new ScanParams { Size = size, FrameCount = frameCount, Detector = detector, Center = ScanParams.CenterPosition, Scale = 1.0 });
		}

		/// <summary>
		/// Converts with ToScanParamsEx and forwards. Every SemAcquireImage call ends in
		/// SemAcquireImageEx.
		/// </summary>
		public virtual PhenomImage SemAcquireImage(ScanParams scanParams)
		{
			return SemAcquireImageEx(ToScanParamsEx(scanParams));
		}

		/// <summary>
		/// The single place where an SEM image is acquired in one call; it uses the same null check
		/// and wrapping as the NavCam image getters.
		/// </summary>
		public virtual PhenomImage SemAcquireImageEx(ScanParamsEx scanParams)
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.SemAcquireImageEx(NativeHandle.op_MemberSelection(m_pPhenom), scanParams, metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Builds the same default ScanParams as the matching SemAcquireImage overload, so both
		/// start from identical settings.
		/// </summary>
		public virtual void BeginSemAcquisition(Size size, int frameCount, DetectorMode detector)
		{
			BeginSemAcquisition(new ScanParams { Size = size, FrameCount = frameCount, Detector = detector, Center = ScanParams.CenterPosition, Scale = 1.0 });
		}

		/// <summary>
		/// Starts an acquisition and returns nothing. The parameters are converted with
		/// ToScanParamsEx, like the one-call path.
		/// </summary>
		public virtual void BeginSemAcquisition(ScanParams scanParams)
		{
			SydaLia.Phenom.BeginSemAcquisition(NativeHandle.op_MemberSelection(m_pPhenom), ToScanParamsEx(scanParams));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes no scan parameters and returns an image or null, using the same wrapping as the
		/// other image getters.
		/// </summary>
		public virtual PhenomImage SemGetAcquisition()
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.SemGetAcquisition(NativeHandle.op_MemberSelection(m_pPhenom), metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void AbortAcquisition()
		{
			SydaLia.Phenom.AbortAcquisition(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Equivalent to SemGetLiveImageCopy(0).
		/// </summary>
		public virtual PhenomImage SemGetLiveImageCopy()
		{
			return SemGetLiveImageCopy(0);
		}

		public virtual PhenomImage SemGetLiveImageCopy(int nFramesDelay)
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.SemGetLiveImageCopy(NativeHandle.op_MemberSelection(m_pPhenom), nFramesDelay, metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// live is passed through with the parameters. The ScanParams overload below converts first
		/// with ToScanParamsEx.
		/// </summary>
		public virtual double GetSemAcquisitionTimeEstimate(ScanParamsEx scanParams, [MarshalAs(UnmanagedType.U1)] bool live)
		{
			double result = SydaLia.Phenom.GetSemAcquisitionTimeEstimate(NativeHandle.op_MemberSelection(m_pPhenom), scanParams, live);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Lets callers get an estimate with the plain ScanParams type, using the same conversion
		/// as acquisition.
		/// </summary>
		public virtual double GetSemAcquisitionTimeEstimate(ScanParams scanParams, [MarshalAs(UnmanagedType.U1)] bool live)
		{
			return GetSemAcquisitionTimeEstimate(ToScanParamsEx(scanParams), live);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemSupportsTmpLock()
		{
			bool result = SydaLia.Phenom.SemSupportsTmpLock(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemSupportsDriftCorrection()
		{
			bool result = SydaLia.Phenom.SemSupportsDriftCorrection(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reads the drift correction flag. SemSupportsDriftCorrection above reports whether the
		/// feature exists; the setter below does not check it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemGetEnableDriftCorrection()
		{
			bool result = SydaLia.Phenom.SemGetEnableDriftCorrection(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemSetEnableDriftCorrection([MarshalAs(UnmanagedType.U1)] bool enable)
		{
			SydaLia.Phenom.SemSetEnableDriftCorrection(NativeHandle.op_MemberSelection(m_pPhenom), enable);
			GC.KeepAlive(this);
		}

		public virtual double GetSemWD()
		{
			double result = SydaLia.Phenom.GetSemWD(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The full setter; the native side receives the distance together with the adjustment and
		/// correction methods.
		/// </summary>
		public virtual void SetSemWD(double wd, WdAdjustmentMethod adjustment, WdCorrectionMethod correction)
		{
			SydaLia.Phenom.SetSemWD(NativeHandle.op_MemberSelection(m_pPhenom), wd, adjustment, correction);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Defaults to WdAdjustmentMethod.Focus and WdCorrectionMethod.None. For example,
		/// SetSemWD(0.005) runs SetSemWD(0.005, Focus, None).
		/// </summary>
		public virtual void SetSemWD(double wd)
		{
			SetSemWD(wd, WdAdjustmentMethod.Focus, WdCorrectionMethod.None);
		}

		public virtual RangeD GetSemWDRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemWDRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reads the range and the step in two separate native calls and puts them together in one
		/// RangeEx.
		/// </summary>
		public virtual RangeEx GetSemWDRangeEx()
		{
			RangeEx result = new RangeEx { Range = Module1.ToManaged(SydaLia.Phenom.GetSemWDRange(NativeHandle.op_MemberSelection(m_pPhenom))), Step = SydaLia.Phenom.GetSemWDStep(NativeHandle.op_MemberSelection(m_pPhenom)) };
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The native stigmator value arrives as a NativePoint2D and is converted through its
		/// address into a Vector2D.
		/// </summary>
		public virtual Vector2D GetSemStigmate()
		{
			NativePoint2D value = SydaLia.Phenom.GetSemStigmate(NativeHandle.op_MemberSelection(m_pPhenom));
			Vector2D result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// persist is forwarded to the native call. The one-argument overload below passes false.
		/// </summary>
		public virtual void SetSemStigmate(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist)
		{
			SydaLia.Phenom.SetSemStigmate(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value), persist);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Equivalent to SetSemStigmate(value, false).
		/// </summary>
		public virtual void SetSemStigmate(Vector2D value)
		{
			SetSemStigmate(value, false);
		}

		/// <summary>
		/// TiltScanMode is passed and returned without Module1 conversion in both directions.
		/// </summary>
		public virtual TiltScanMode GetSemTiltScanMode()
		{
			TiltScanMode result = SydaLia.Phenom.GetSemTiltScanMode(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemTiltScanMode(TiltScanMode mode)
		{
			SydaLia.Phenom.SetSemTiltScanMode(NativeHandle.op_MemberSelection(m_pPhenom), mode);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same NativePoint2D to Vector2D conversion as GetSemStigmate. The setter below
		/// converts back with ToNative.
		/// </summary>
		public virtual Vector2D GetSemImageShift()
		{
			NativePoint2D value = SydaLia.Phenom.GetSemImageShift(NativeHandle.op_MemberSelection(m_pPhenom));
			Vector2D result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemImageShift(Vector2D value)
		{
			SydaLia.Phenom.SetSemImageShift(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemImageShiftRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemImageShiftRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The algorithm is passed to the native call. The overload below chooses
		/// AutoFocusAlgorithm.Powell.
		/// </summary>
		public virtual void SemAutoFocus(AutoFocusAlgorithm algorithm)
		{
			SydaLia.Phenom.SemAutoFocus(NativeHandle.op_MemberSelection(m_pPhenom), algorithm);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Equivalent to SemAutoFocus(AutoFocusAlgorithm.Powell).
		/// </summary>
		public virtual void SemAutoFocus()
		{
			SemAutoFocus(AutoFocusAlgorithm.Powell);
		}

		/// <summary>
		/// GetSemAutoFocussing and SemAbortAutoFocus below query and stop focusing;
		/// SemAutoFocussingChanged reports when the flag changes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemAutoFocussing()
		{
			bool result = SydaLia.Phenom.GetSemAutoFocussing(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemAbortAutoFocus()
		{
			SydaLia.Phenom.SemAbortAutoFocus(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes no algorithm, unlike SemAutoFocus. GetSemAutoStigmating and SemAbortAutoStigmate
		/// are its query and stop.
		/// </summary>
		public virtual void SemAutoStigmate()
		{
			SydaLia.Phenom.SemAutoStigmate(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemAutoStigmating()
		{
			bool result = SydaLia.Phenom.GetSemAutoStigmating(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemAbortAutoStigmate()
		{
			SydaLia.Phenom.SemAbortAutoStigmate(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Contrast, brightness and gamma are exchanged as doubles. Gamma also has a support query,
		/// GetSemSupportsGammaCorrection, which SetSemGamma does not check.
		/// </summary>
		public virtual double GetSemContrast()
		{
			double result = SydaLia.Phenom.GetSemContrast(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemContrast(double contrast)
		{
			SydaLia.Phenom.SetSemContrast(NativeHandle.op_MemberSelection(m_pPhenom), contrast);
			GC.KeepAlive(this);
		}

		public virtual double GetSemBrightness()
		{
			double result = SydaLia.Phenom.GetSemBrightness(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemBrightness(double brightness)
		{
			SydaLia.Phenom.SetSemBrightness(NativeHandle.op_MemberSelection(m_pPhenom), brightness);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetSemSupportsGammaCorrection()
		{
			bool result = SydaLia.Phenom.GetSemSupportsGammaCorrection(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetSemGamma()
		{
			double result = SydaLia.Phenom.GetSemGamma(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemGamma(double gamma)
		{
			SydaLia.Phenom.SetSemGamma(NativeHandle.op_MemberSelection(m_pPhenom), gamma);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A single parameterless native command, like the auto source tilt pair below.
		/// </summary>
		public virtual void SemAutoContrastBrightness()
		{
			SydaLia.Phenom.SemAutoContrastBrightness(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemAutoSourceTilt()
		{
			SydaLia.Phenom.SemAutoSourceTilt(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemAbortAutoSourceTilt()
		{
			SydaLia.Phenom.SemAbortAutoSourceTilt(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same metadata and null handling as the other image getters.
		/// </summary>
		public virtual PhenomImage SemGetLastAutoProbeImage()
		{
			AcquisitionState metadata = new AcquisitionState();
			SydaLia.Image* image = SydaLia.Phenom.SemGetLastAutoProbeImage(NativeHandle.op_MemberSelection(m_pPhenom), metadata);
			PhenomImage result = image == null ? null : new PhenomImage(Module1.WrapImage(image), metadata);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Converts the extended mode with ToNative before asking the native side whether it is
		/// supported.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemIsSupportedScan(SemViewingModeEx mode)
		{
			bool result = SydaLia.Phenom.SemIsSupportedScan(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(mode));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Plain and extended viewing modes are separate pairs of getter and setter, each with its
		/// own event. The getters convert through the address of a local struct.
		/// </summary>
		public virtual SemViewingMode GetSemViewingMode()
		{
			SydaLia.SemViewingMode value = SydaLia.Phenom.GetSemViewingMode(NativeHandle.op_MemberSelection(m_pPhenom));
			SemViewingMode result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemViewingMode(SemViewingMode mode)
		{
			SydaLia.Phenom.SetSemViewingMode(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(mode));
			GC.KeepAlive(this);
		}

		public virtual SemViewingModeEx GetSemViewingModeEx()
		{
			SydaLia.SemViewingModeEx value = SydaLia.Phenom.GetSemViewingModeEx(NativeHandle.op_MemberSelection(m_pPhenom));
			SemViewingModeEx result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemViewingModeEx(SemViewingModeEx mode)
		{
			SydaLia.Phenom.SetSemViewingModeEx(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(mode));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Scan lines are passed and returned as collections with no Module1 conversion, unlike the
		/// viewing modes.
		/// </summary>
		public virtual ICollection<ScanLine> GetSemScanLines()
		{
			ICollection<ScanLine> result = SydaLia.Phenom.GetSemScanLines(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemScanLines(ICollection<ScanLine> scanLines)
		{
			SydaLia.Phenom.SetSemScanLines(NativeHandle.op_MemberSelection(m_pPhenom), scanLines);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Spot size, emission current and high tension follow the same pattern: a double value, a
		/// setter, and a RangeD range converted by Module1.
		/// </summary>
		public virtual double GetSemSpotSize()
		{
			double result = SydaLia.Phenom.GetSemSpotSize(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemSpotSize(double spotSize)
		{
			SydaLia.Phenom.SetSemSpotSize(NativeHandle.op_MemberSelection(m_pPhenom), spotSize);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemSpotSizeRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemSpotSizeRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double SemGetEmissionCurrent()
		{
			double result = SydaLia.Phenom.SemGetEmissionCurrent(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual RangeD SemGetEmissionCurrentRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.SemGetEmissionCurrentRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemSetEmissionCurrent(double value)
		{
			SydaLia.Phenom.SemSetEmissionCurrent(NativeHandle.op_MemberSelection(m_pPhenom), value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Source tilt works like the stigmator: NativePoint2D converted to Vector2D, with a
		/// persist flag whose overload defaults to false.
		/// </summary>
		public virtual Vector2D GetSemSourceTilt()
		{
			NativePoint2D value = SydaLia.Phenom.GetSemSourceTilt(NativeHandle.op_MemberSelection(m_pPhenom));
			Vector2D result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemSourceTilt(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist)
		{
			SydaLia.Phenom.SetSemSourceTilt(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value), persist);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Equivalent to SetSemSourceTilt(value, false).
		/// </summary>
		public virtual void SetSemSourceTilt(Vector2D value)
		{
			SetSemSourceTilt(value, false);
		}

		public virtual int GetSourceId()
		{
			int result = SydaLia.Phenom.GetSourceId(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// sourceID is passed as an int. GetSourceId reads the current id from the native side.
		/// </summary>
		public virtual void CreateNewSourceStatistics(int sourceID)
		{
			SydaLia.Phenom.CreateNewSourceStatistics(NativeHandle.op_MemberSelection(m_pPhenom), sourceID);
			GC.KeepAlive(this);
		}

		public virtual int GetSourceBurningHours()
		{
			int result = SydaLia.Phenom.GetSourceBurningHours(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetSemHighTension()
		{
			double result = SydaLia.Phenom.GetSemHighTension(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The argument is passed as a double, with no managed check against
		/// GetSemHighTensionRange.
		/// </summary>
		public virtual void SetSemHighTension(double highVoltage)
		{
			SydaLia.Phenom.SetSemHighTension(NativeHandle.op_MemberSelection(m_pPhenom), highVoltage);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemHighTensionRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemHighTensionRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The DegaussMode enum is passed directly, without Module1 conversion.
		/// </summary>
		public virtual void SemDegauss(DegaussMode degaussMode)
		{
			SydaLia.Phenom.SemDegauss(NativeHandle.op_MemberSelection(m_pPhenom), degaussMode);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Vacuum charge reduction values are converted with Module1 in both directions.
		/// SemIsVacuumChargeReductionAllowed can test a value before it is set, but this setter
		/// does not call it.
		/// </summary>
		public virtual void SemSetTargetVacuumChargeReduction(VacuumChargeReduction value)
		{
			SydaLia.Phenom.SemSetTargetVacuumChargeReduction(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
		}

		public virtual VacuumChargeReduction SemGetTargetVacuumChargeReduction()
		{
			VacuumChargeReduction result = Module1.ToManaged(SydaLia.Phenom.SemGetTargetVacuumChargeReduction(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemIsVacuumChargeReductionAllowed(VacuumChargeReduction value)
		{
			bool result = SydaLia.Phenom.SemIsVacuumChargeReductionAllowed(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(value));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Builds a new List on each call by converting every native value. An empty native
		/// sequence gives an empty list, not null.
		/// </summary>
		public virtual ICollection<VacuumChargeReduction> SemGetAllowedVacuumChargeReduction()
		{
			List<VacuumChargeReduction> result = new List<VacuumChargeReduction>();
			foreach (SydaLia.VacuumChargeReduction value in SydaLia.Phenom.SemGetAllowedVacuumChargeReduction(NativeHandle.op_MemberSelection(m_pPhenom)))
			{
				result.Add(Module1.ToManaged(value));
			}
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns the native state directly, without Module1 conversion.
		/// </summary>
		public virtual VacuumChargeReductionState SemGetVacuumChargeReductionState()
		{
			VacuumChargeReductionState result = SydaLia.Phenom.SemGetVacuumChargeReductionState(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetSemRotation()
		{
			double result = SydaLia.Phenom.GetSemRotation(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The parameter name gives the unit as radians; the value is passed unchanged.
		/// </summary>
		public virtual void SetSemRotation(double rad)
		{
			SydaLia.Phenom.SetSemRotation(NativeHandle.op_MemberSelection(m_pPhenom), rad);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The BSD gain and offset members pair a double getter and setter with a RangeD range.
		/// </summary>
		public virtual double GetSemBsdGain()
		{
			double result = SydaLia.Phenom.GetSemBsdGain(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemBsdGain(double gain)
		{
			SydaLia.Phenom.SetSemBsdGain(NativeHandle.op_MemberSelection(m_pPhenom), gain);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemBsdGainRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemBsdGainRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetSemBsdOffset()
		{
			double result = SydaLia.Phenom.GetSemBsdOffset(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemBsdOffset(double offset)
		{
			SydaLia.Phenom.SetSemBsdOffset(NativeHandle.op_MemberSelection(m_pPhenom), offset);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemBsdOffsetRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemBsdOffsetRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// SemHasSed reports whether the SED exists. Enable, disable and the wait calls below do
		/// not check it first.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemHasSed()
		{
			bool result = SydaLia.Phenom.SemHasSed(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemEnableSed()
		{
			SydaLia.Phenom.SemEnableSed(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemDisableSed()
		{
			SydaLia.Phenom.SemDisableSed(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual SedState SemGetSedState()
		{
			SedState result = Module1.ToManaged(SydaLia.Phenom.SemGetSedState(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// These wait calls return only when the native call returns. The time left until enabling
		/// can be polled with SemGetRemainingTimeToEnableSed.
		/// </summary>
		public virtual void SemWaitForSedEnabled()
		{
			SydaLia.Phenom.SemWaitForSedEnabled(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemWaitForSedDisabled()
		{
			SydaLia.Phenom.SemWaitForSedDisabled(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual double SemGetRemainingTimeToEnableSed()
		{
			double result = SydaLia.Phenom.SemGetRemainingTimeToEnableSed(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SemHasDetectorMixing()
		{
			bool result = SydaLia.Phenom.SemHasDetectorMixing(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Mix factors go through the address of a local struct on the way out and through ToNative
		/// on the way in. SemHasDetectorMixing reports support.
		/// </summary>
		public virtual DetectorMixFactors SemGetDetectorMixFactors()
		{
			SydaLia.DetectorMixFactors value = SydaLia.Phenom.SemGetDetectorMixFactors(NativeHandle.op_MemberSelection(m_pPhenom));
			DetectorMixFactors result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemSetDetectorMixFactors(DetectorMixFactors mix)
		{
			SydaLia.Phenom.SemSetDetectorMixFactors(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(mix));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Faraday cup info and the current reading below come straight from the native side
		/// without conversion.
		/// </summary>
		public virtual FaradayCupInfo SemGetFaradayCupInfo()
		{
			FaradayCupInfo result = SydaLia.Phenom.SemGetFaradayCupInfo(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double SemReadFaradayCupCurrent()
		{
			double result = SydaLia.Phenom.SemReadFaradayCupCurrent(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The SED gain and offset use the same triple as the BSD ones: a double getter, a setter,
		/// and a RangeD range.
		/// </summary>
		public virtual double GetSemSedGain()
		{
			double result = SydaLia.Phenom.GetSemSedGain(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemSedGain(double gain)
		{
			SydaLia.Phenom.SetSemSedGain(NativeHandle.op_MemberSelection(m_pPhenom), gain);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemSedGainRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemSedGainRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual double GetSemSedOffset()
		{
			double result = SydaLia.Phenom.GetSemSedOffset(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SetSemSedOffset(double offset)
		{
			SydaLia.Phenom.SetSemSedOffset(NativeHandle.op_MemberSelection(m_pPhenom), offset);
			GC.KeepAlive(this);
		}

		public virtual RangeD GetSemSedOffsetRange()
		{
			RangeD result = Module1.ToManaged(SydaLia.Phenom.GetSemSedOffsetRange(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The beam and the source each have a getter, a blank command and an unblank command. The
		/// states are mapped to SemBlankState with Module1.ToManaged.
		/// </summary>
		public virtual SemBlankState SemGetBlankBeamState()
		{
			SemBlankState result = Module1.ToManaged(SydaLia.Phenom.SemGetBlankBeamState(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemBlankBeam()
		{
			SydaLia.Phenom.SemBlankBeam(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemUnblankBeam()
		{
			SydaLia.Phenom.SemUnblankBeam(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual SemBlankState SemGetBlankSourceState()
		{
			SemBlankState result = Module1.ToManaged(SydaLia.Phenom.SemGetBlankSourceState(NativeHandle.op_MemberSelection(m_pPhenom)));
			GC.KeepAlive(this);
			return result;
		}

		public virtual void SemBlankSource()
		{
			SydaLia.Phenom.SemBlankSource(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SemUnblankSource()
		{
			SydaLia.Phenom.SemUnblankSource(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// extension is passed as a string name to the native side, which answers whether that
		/// extension exists.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasApiExtension(string @extension)
		{
			bool result = SydaLia.Phenom.HasApiExtension(NativeHandle.op_MemberSelection(m_pPhenom), @extension);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// An alias: it returns EdsIsInShadowArea(pos) and makes no native call of its own.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool EdxIsInShadowArea(PointD pos)
		{
			return EdsIsInShadowArea(pos);
		}

		/// <summary>
		/// i is passed unchanged as the channel number.
		/// </summary>
		public virtual void CloseEventChannel(int i)
		{
			SydaLia.Phenom.CloseEventChannel(NativeHandle.op_MemberSelection(m_pPhenom), i);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// StopEvents and SynchronizeEventThread act on the native event machinery and do not touch
		/// m_eventsConnected, which only the constructor and Destroy change.
		/// </summary>
		public virtual void StopEvents()
		{
			SydaLia.Phenom.StopEvents(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		public virtual void SynchronizeEventThread()
		{
			SydaLia.Phenom.SynchronizeEventThread(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// retries is passed as an int. GetApiRetryCount reads the current value back.
		/// </summary>
		public virtual void SetApiRetryCount(int retries)
		{
			SydaLia.Phenom.SetApiRetryCount(NativeHandle.op_MemberSelection(m_pPhenom), retries);
			GC.KeepAlive(this);
		}

		public virtual int GetApiRetryCount()
		{
			int result = SydaLia.Phenom.GetApiRetryCount(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Asks the native object whether it is connected at the time of the call. ConnectedChanged
		/// reports changes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Connected()
		{
			bool result = SydaLia.Phenom.Connected(NativeHandle.op_MemberSelection(m_pPhenom));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Stem segment selection is converted with ToNative on set and through the address of a
		/// local struct on get.
		/// </summary>
		public virtual void SetStemSegmentSelection(StemSegmentSelection selection)
		{
			SydaLia.Phenom.SetStemSegmentSelection(NativeHandle.op_MemberSelection(m_pPhenom), Module1.ToNative(selection));
			GC.KeepAlive(this);
		}

		public virtual StemSegmentSelection GetStemSegmentSelection()
		{
			SydaLia.StemSegmentSelection value = SydaLia.Phenom.GetStemSegmentSelection(NativeHandle.op_MemberSelection(m_pPhenom));
			StemSegmentSelection result = Module1.ToManaged(&value);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Each event from here on keeps its subscribers in its own private delegate field. add and
		/// remove are written out to combine and remove delegates, and raise_InstrumentModeChanged
		/// is the matching way to invoke them.
		/// </summary>
		public virtual event InstrumentModeChangedHandler InstrumentModeChanged
		{
			add
			{
				// Delegate.Combine with an empty field gives back just value, and combining null
				// leaves the field unchanged. Adding the same handler twice makes it run twice.
				pInstrumentModeChanged = (InstrumentModeChangedHandler)Delegate.Combine(pInstrumentModeChanged, value);
			}
			remove
			{
				// Delegate.Remove takes out the last matching entry. Removing a handler that is
				// not there leaves the field unchanged, and removing the only handler sets the
				// field to null.
				pInstrumentModeChanged = (InstrumentModeChangedHandler)Delegate.Remove(pInstrumentModeChanged, value);
			}
		}

		/// <summary>
		/// Invokes all subscribers in the order they were added, on the caller's thread. An
		/// exception from one handler stops the rest and reaches the caller.
		/// </summary>
		protected void raise_InstrumentModeChanged(InstrumentMode value)
		{
			// The field is copied to a local first, so a remove after the null check cannot leave
			// a null delegate to be invoked.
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

		/// <summary>
		/// Same copy, check and invoke pattern. OperationalModeChanged has no internal On method in
		/// this class.
		/// </summary>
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

		/// <summary>
		/// Called from OnInstrumentHealthChanged with the value converted from the native pointer.
		/// </summary>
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

		/// <summary>
		/// The only raise_ method here with a work area and a progress argument. It is called from
		/// OnProgressAreaSelectionChanged with both unchanged.
		/// </summary>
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

		/// <summary>
		/// Invokes subscribers with the new PointD. SetStageCenterCalibration does not call this.
		/// </summary>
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

		/// <summary>
		/// Reached from OnStageModeAndPositionChanged after the native struct has been converted.
		/// </summary>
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

		/// <summary>
		/// Reached from OnStageStrokeChanged after conversion, like the stage position event.
		/// </summary>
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

		/// <summary>
		/// Handlers receive the NavCam viewing mode as a Size, the same type GetNavCamViewingMode
		/// returns.
		/// </summary>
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

		/// <summary>
		/// The range events pass a RangeD, the same type as the matching range getters.
		/// </summary>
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

		/// <summary>
		/// The bool tells handlers whether autofocus is now in progress, matching
		/// GetSemAutoFocussing.
		/// </summary>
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

		/// <summary>
		/// Reached from OnSemProgressDeviceModeChanged, which forwards the value without
		/// conversion.
		/// </summary>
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

		/// <summary>
		/// Reached from OnSemViewingModeChanged; the extended mode has its own raise method further
		/// down.
		/// </summary>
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

		/// <summary>
		/// Its parameter is named state, and it is passed unchanged to SampleHolderStatusChanged
		/// handlers.
		/// </summary>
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

		/// <summary>
		/// Passes all five values in order. OnSampleHolderEvent calls this with its description
		/// argument as desc.
		/// </summary>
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

		/// <summary>
		/// A parameterless notification. Handlers must call NavCamGetOverviewImage to get the new
		/// image.
		/// </summary>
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

		/// <summary>
		/// Parameterless as well; handlers can re-read the list with
		/// SemGetAllowedVacuumChargeReduction.
		/// </summary>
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

		/// <summary>
		/// Takes no arguments, so handlers get no details with the failure notification.
		/// </summary>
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

		/// <summary>
		/// Reached from OnMultiStageActualsChanged after conversion from the native pointer.
		/// </summary>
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

		/// <summary>
		/// Handlers receive the capabilities as an ICollection, the same type
		/// MultiStageGetCapabilities returns.
		/// </summary>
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

		/// <summary>
		/// Reached from OnLoginEventOccurred; each call carries one converted LoginEvent.
		/// </summary>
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

		/// <summary>
		/// Reached from OnExclusiveAccessStatusChanged with the status unchanged.
		/// </summary>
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

		/// <summary>
		/// Reached from OnSemViewingModeExChanged, separately from the plain viewing mode event.
		/// </summary>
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

		/// <summary>
		/// Handlers get the new connection state as a bool, the same value Connected() would return
		/// at that moment.
		/// </summary>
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

		/// <summary>
		/// Handlers receive the managed StemSegmentSelection, the same type GetStemSegmentSelection
		/// returns.
		/// </summary>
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
