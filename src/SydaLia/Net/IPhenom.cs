using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace SydaLia.Net
{
    /// <summary>
    /// Interface representing a Phenom instrument
    /// </summary>
    public interface IPhenom
    {
        /// <summary>
        /// Gets or sets the log context used by the log event.
        /// </summary>
        /// <value>
        /// The log context.
        /// </value>
        string LogContext { get; set; }

        /// <summary>
        /// Gets the IP address of the instrument.
        /// </summary>
        /// <value>
        /// The IP address.
        /// </value>
        string Address { get; }

        /// <summary>
        /// Gets the Instrument ID of the instrument.
        /// </summary>
        /// <value>
        /// The instrument ID.
        /// </value>
        string InstrumentID { get; }

        /// <summary>
        /// Loads the pulse processor settings.
        /// </summary>
        /// <returns>The current pulse processor settings.</returns>
        ValueType LoadPulseProcessorSettings();

        /// <summary>
        /// Gets the spectrometer.
        /// </summary>
        /// <returns>The spectrometer.</returns>
        Edx.ISpectrometer GetSpectrometer();

        /// <summary>
        /// Determines whether this instance can reset spectrometer.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanResetSpectrometer();

        /// <summary>
        /// Resets the spectrometer.
        /// </summary>
        void ResetSpectrometer();

        /// <summary>
        /// Selects the application specific pulse processor.
        /// </summary>
        void SelectPulseProcessorPreset();

        /// <summary>
        /// Returns the last acquired EDS spectrum.
        /// </summary>
        /// <returns></returns>
        Edx.Spectrum GetSpectrum();

        /// <summary>
        /// Will clear out the internally stored spectrum object and then
        /// start a new EDS acquisition. 
        /// </summary>
        /// <param name="time">Acquisition time (live or real).</param>
        /// <param name="timeType">Type of the time.</param>
        /// <returns></returns>
        Edx.Spectrum AcquireSpectrum(double time, Edx.EdxTimeType timeType);

        /// <summary>
        /// Same as <seealso cref="AcquireSpectrum(double,SydaLia.Net.Edx.EdxTimeType)"/> 
        /// but the time is always assumed to be live.
        /// </summary>
        /// <param name="liveTime">Acquisition time.</param>
        /// <returns></returns>
        Edx.Spectrum AcquireSpectrum(double liveTime);

        /// <summary>
        /// Similar to <see cref="AcquireSpectrum(double,SydaLia.Net.Edx.EdxTimeType)"/>
        /// but this version is asynchronous and doesn't not block until the acquisition
        /// is done. Use <see cref="IsAcquiringSpectrum"/> to determine whether acquisition
        /// is still ongoing. Wait until the acquisition has completed by polling this method
        /// before calling the <see cref="GetSpectrum"/> method. Assume the spectrum returned
        /// by <see cref="GetSpectrum"/> is unusable, if the instrument is still acquiring
        /// spectrums.
        /// 
        /// You can stop the acquisition prematurely by calling <see cref="StopAcquireSpectrum"/>.
        /// The spectrum will return whatever the data has been acquired up till that point.
        /// </summary>
        /// <param name="time">Acquisition time (live or real).</param>
        /// <param name="timeType">Type of the time.</param>
        void StartAcquireSpectrum(double time, Edx.EdxTimeType timeType);

        /// <summary>
        /// Stops the acquire spectrum.
        /// </summary>
        void StopAcquireSpectrum();

        /// <summary>
        /// Determines whether a spectrum acquisition is still ongoing.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsAcquiringSpectrum();

        ///<summary>
        ///Return if the stage position is in the EDS shadow.
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool EdsIsInShadowArea(PointD pos);

        /// <summary>
        ///    Gets the instrument mode.
        /// </summary>
        /// <returns>The operational mode of the instrument looking at the overall high-level machine state</returns>
        InstrumentMode GetInstrumentMode();

        /// <summary>
        ///    Sets the instrument mode.
        /// </summary>
        void SetInstrumentMode(InstrumentMode mode);

        /// <summary>
        /// Gets the operational mode.
        /// </summary>
        /// <returns>The operational mode.</returns>
        OperationalMode GetOperationalMode();

        /// <summary>
        /// Returns the total time the instrument has been turned on.
        /// Value in seconds.
        /// </summary>
        /// <returns></returns>
        int GetTotalTimeOn();

        ///<summary>
        ///   Return whether the pump still needs to b e run / overnight
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RequiresMaintenance();

        ///<summary>
        ///   Gets the instrument health.
        ///</summary>
        ///<returns>The instrument health.</returns>
        InstrumentHealth GetInstrumentHealth();

        /// <summary>
        ///    Gets the sem mode device.
        /// </summary>
        /// <returns>The state of the SEM device.</returns>
        SemMode GetSemDeviceMode();

        /// <summary>
        ///    Gets the sem mode device.
        /// </summary>
        /// <returns>The state of the SEM device.</returns>
        SemDeviceModeProgress GetSemDeviceModeProgress();

        /// <summary>
        ///    Gets exclusive access to the instrument, or wait if another process currently has the lock.
        /// </summary>
        void GetExclusiveAccess(string message);

        /// <summary>
        ///    Gets exclusive access to the instrument, or wait if another process currently has the lock.
        /// </summary>
        void GetExclusiveAccess();

        /// <summary>
        ///    Release exclusive access to the instrument.
        /// </summary>
        void ReleaseExclusiveAccess();

        /// <summary>
        /// Gets the exclusive access status.
        /// </summary>
        /// <returns></returns>
        ExclusiveAccessStatus GetExclusiveAccessStatus();

        /// <summary>
        /// Gets the version information.
        /// </summary>
        VersionInfo VersionInfo { get; }

        /// <summary>
        /// Gets the standby timeout in seconds.
        ///
        /// If the value is 0.0, the standby timer is disabled, otherwise the
        /// instrument will be put into standby mode after the requested duration
        /// of inactivity. An instrument in standby mode is guaranteed to take up
        /// less power than a non-standby-mode instrument. It will conserve power by
        /// lowering the SEM source and stage heaters to their lowest levels.
        ///
        /// If the standby timer mechanism is triggered, the instrument will not
        /// immediately go into standby, it waits until the standby/idle conditions
        /// are met. This could take extra time if the scanning process is ongoing,
        /// and is waiting for the current scan to finish before entering standby
        /// mode.
        ///</summary>
        double GetStandbyTimeout();

        /// <summary>
        /// Sets the standby timeout in seconds.
        /// </summary>
        /// <param name="seconds">The seconds.</param>
        void SetStandbyTimeout(double seconds);

        /// <summary>
        /// Resets the standby timer.
        /// </summary>
        void ResetStandbyTimer();

        /// <summary>
        /// Checks if instrument has a specific property. While properties are
        /// generally optional, a few are likely to exist on all or most instruments.
        /// When provided, all properties will be accessible in form of string key
        /// and string value pair.
        /// </summary>
        /// <param name="key">The property key</param>
        /// <returns>True if the property exist</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasProperty(string key);

        /// <summary>
        /// Gets a list of all the names of accessible properties.
        /// </summary>
        /// <returns>A list of property key names</returns>
        ICollection<string> GetPropertyNames();

        /// <summary>
        /// Gets a property of type string
        /// </summary>
        /// <param name="key">The property key.</param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetPropertyBool(string key);

        /// <summary>
        /// Gets a property of type int
        /// </summary>
        /// <param name="key">The property key.</param>
        /// <returns></returns>
        int GetPropertyInt(string key);

        /// <summary>
        /// Gets a property of type double
        /// </summary>
        /// <param name="key">The property key.</param>
        /// <returns></returns>
        double GetPropertyDouble(string key);

        /// <summary>
        /// Gets a property of type string
        /// </summary>
        /// <param name="key">The property key.</param>
        /// <returns></returns>
        string GetPropertyString(string key);

        /// <summary>
        /// Sets the databar fields. The bits mean:
        /// <list type="number">
        /// <item>Bit 0: Instrument ID</item>
        /// <item>Bit 1: Working Distance in mm</item>
        /// <item>Bit 2: Field width in μm</item>
        /// <item>Bit 3: Magnification on display (1" image length)</item>
        /// <item>Bit 4: Scale bar, with 3 segments</item>
        /// <item>Bit 5: Reserved</item>
        /// <item>Bit 6: Date and current time of day</item>
        /// <item>Bit 7: Custom label (default: "Phenom ProX")</item>
        /// </list>
        /// </summary>
        void SetDatabarFields(int mask);

        /// <summary>
        /// Gets the databar fields.
        /// </summary>
        int GetDatabarFields();

        /// <summary>
        ///    sets the databar label.
        /// </summary>
        void SetDatabarLabel(string label);

        /// <summary>
        ///    Gets the databar label.
        /// </summary>
        string GetDatabarLabel();

        /// <summary>
        /// Determines whether the instrument allows to overrule safe startup time.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsOverruleSafeStartupTimeAllowed();

        /// <summary>
        /// Overrules the safe startup time.
        /// </summary>
        void OverruleSafeStartupTime();

        /// <summary>
        /// Gets the power state.
        /// </summary>
        PowerManagementStatus GetPowerState();

        /// <summary>
        /// Gets the remaining time for system to shutdown.
        /// </summary>
        /// <returns>The remaining time in seconds.</returns>
        double GetRemainingTimeForSystemToShutdown();

        ///<summary>
        /// Returns true if a backup supply is available.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool BackupSupplyAvailable();

        ///<summary>
        ///Returns the status of the backup supply - enabled or disabled by the user
        ///</summary>
        BackupSupplyStatus GetBackupSupplyStatus();

        ///<summary>
        ///Returns whether or not bakeout confirmation is needed
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RequiresBakeoutConfirmation();

        ///<summary>
        ///<para>Confirms the bakeout</para>
        ///</summary>
        void ConfirmBakeout();

        ///<summary>
        ///Returns whether or not logging-in is need
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RequiresLogin();

        ///<summary>
        ///Managing-users-and-their-rights
        ///</summary>
        void AddUser(string username, string password);

        // remove_user
        void RemoveUser(string username);

        ///<summary>
        ///Logging-in/out of the system
        ///</summary>
        void Login(string username, string password);

        void Logout();

        ///<summary>
        ///Getting current username
        ///</summary>
        string GetCurrentUser();

        ///<summary>
        ///Managing-users-and-their-rights
        ///<para>Provide username and password of the user and a new password to reset current password</para>
        ///</summary>
        void ChangePassword(string username, string password, string newPassword);

        ///<summary>
        ///Managing-users-and-their-rights
        ///<para>Getting the current list of users</para>
        ///</summary>
        ICollection<string> GetUsers();

        ///<summary>
        ///Obtain login events from the log container
        ///<para>Provides a list of all the log events converted into the LogEvent structure</para>
        ///</summary>
        ICollection<LoginEvent> GetLoginEvents();

        ///<summary>
        ///Stage actions
        ///<para>Switching from off to operational</para>
        ///</summary>
        void Activate();

        ///<summary>
        ///Stage actions
        ///<para>Move the stage in the loading position</para>
        ///</summary>
        void Load();

        ///<summary>
        ///Stage actions
        ///<para>Alternative movement to navigation camera. Not necessarily the loading position</para>
        ///</summary>
        void MoveToNavCam();

        ///<summary>
        ///Stage actions
        ///<para>Alternative movement to Sem (old movement to center)</para>
        ///</summary>
        void MoveToSem();

        ///<summary>
        ///Stage actions
        ///<para>Move the stage in the unloading position</para>
        ///</summary>
        void Unload();

        ///<summary>
        ///Stage actions
        ///<para>Switch to the standby state (only sensible on operational instrument) </para>
        ///</summary>
        void Standby();

        ///<summary>
        ///Stage actions
        ///<para>Put instrument in hibernation mode expecting power off</para>
        ///</summary>
        void Hibernate();

        ///<summary>
        ///Stage actions
        ///<para>turn the instrument off</para>
        ///</summary>
        void PowerOff();

        ///<summary>
        ///Select image device
        ///</summary>
        void SelectImagingDevice(ImagingDevice device);

        ///<summary>
        /// Gets the stage area selection progress.
        ///</summary>
        AreaSelectionProgress GetProgressAreaSelection();

        ///<summary>
        ///Calibrations
        ///<para>Returns the offset between the origin of the stage coordinate system (stage_gimbal)</para>
        /// <para>and the point located at the center of the 'SemStage' circle displayed in the BreezeMac software.</para>
        ///</summary>
        PointD GetStageCenterCalibration();

        ///<summary>
        ///Calibrations
        ///<para>Sets the offset between the origin of the stage coordinate system (stage_gimbal)</para>
        ///<para> and the point located at the center of the 'SemStage' circle displayed in the BreezeMac software.</para>
        ///</summary>
        void SetStageCenterCalibration(PointD value);

        ///<summary>
        ///Calibrations
        ///<para>Returns the offset between the origin of the stage coordinate system (stage_gimbal)</para>
        /// <para> and the SEM image center.</para>
        ///</summary>
        PointD GetImageDeviceCalibration();

        ///<summary>
        ///Calibrations
        ///<para>Sets the offset between the origin of the stage coordinate system (stage_gimbal) </para>
        /// <para>and the SEM image center.</para>
        ///</summary>
        void SetImageDeviceCalibration(PointD value);

        ///<summary>
        ///Calibrations
        ///<para>Gets the homography between the Stage coordinate system (stage_gimbal) and</para>
        /// <para>the image center.</para>
        ///</summary>
        ProjectionMatrix GetStageCorrectionCalibration();

        ///<summary>
        ///Calibrations
        ///<para>Sets the homography between the Stage coordinate system (stage_gimbal) and</para>
        ///<para> the image center.</para>
        ///</summary>
        void SetStageCorrectionCalibration(ProjectionMatrix matrix);

        ///<summary>
        ///Door control
        ///<para>Get current door state open Closing Closed Opening or Unknown.</para>
        ///</summary>
        DoorStatus GetDoorStatus();

        ///<summary>
        ///This setting sets the CalibrationSetting of the Stage to Undefined
        ///</summary>
        void UnloadSample();

        ///<summary>
        ///Does the device support the control openDoor / closeDoor?
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasDoorControl();

        ///<summary>
        ///Open the door
        ///</summary>
        void OpenDoor();

        ///<summary>
        ///Close the door
        ///</summary>
        void CloseDoor();

        ///<summary>
        ///Sample Holder
        ///<para>Getting information for the current sample holder</para>
        ///</summary>
        SampleHolderInfo GetSampleHolder();

        ///<summary>
        ///Registering and setting calibration
        ///</summary>
        void RegisterSampleHolder(string sampleHolderID, string code);

        ///<summary>
        ///Enquire capabilities of current SH
        ///<para>Retrieve all capabilities of sample holder which is currently in the loading position.</para>
        /// <para> These capabilities correspond to sample holder diagnostic registers.</para>
        ///</summary>
        ICollection<SampleHolderCapability> SampleHolderGetCapabilities();

        ///<summary>
        ///Provide access to all registers of current SH
        ///<para>Read the value of a sample holder register register value is string encoded.</para>
        /// <para>(conversion to human readable value is done by caller.)</para>
        ///</summary>
        string SampleHolderGetValue(int regid);

        ///<summary>
        ///Write the value of a register provided as hex value in string
        ///<para>(conversion to human readable value is done by caller.)</para>
        ///</summary>
        void SampleHolderSetValue(int regid, string value);

        ///<summary>
        ///Generic operation request
        ///<para>Trigger a generic operation on the sample holder diagnostic register application</para>
        ///</summary>
        void SampleHolderCallOperation(int regid);

        ///<summary>
        ///Stage movement
        ///</summary>
        void MoveTo(double x, double y, NavigationAlgorithm algorithm);

        ///<summary>
        ///Stage movement
        ///<para> move to position wrt to stage</para>
        ///</summary>
        void MoveTo(double x, double y);

        ///<summary>
        ///Stage movement
        ///</summary>
        void MoveTo(PointD pos, NavigationAlgorithm algorithm);

        ///<summary>
        ///Stage movement
        ///<para> move to position wrt to stage</para>
        ///</summary>
        void MoveTo(PointD pos);

        ///<summary>
        ///Stage movement:
        ///<para>Move along a specific delta amount using the backlash feature.</para>
        ///<para>When moving with this method backlash will be taken into consideration. This
        ///means the instrument will move away from its origin at a specific position before going back to resume the move.</para>
        ///</summary>
        void MoveBy(double deltaX, double deltaY, NavigationAlgorithm algorithm);

        ///<summary>
        ///Stage movement:
        ///<para>Move along a specific delta amount.</para>
        ///<para>Similar to MoveTo, but the parameters are supplied as by a delta or difference
        ///in x and y coordinates with respect to the current instrument stage position.
        ///</para>
        ///</summary>
        void MoveBy(double deltaX, double deltaY);

        ///<summary>
        ///Stage movement:
        ///<para>Move along a specific delta amount.</para>
        ///<para>The instrument will either perform cartesian movements along the x or y direction or perform</para>
        /// <para>both movements to achieve a diagonal movement. Whether or not the stage will perform this automatically</para>
        /// <para>is dependent on the NavigationAlgorithm value passed to the function.</para>
        ///</summary>
        void MoveBy(Vector2D delta, NavigationAlgorithm algorithm);

        ///<summary>
        ///Stage movement: overload for position and delta
        ///<para>Similar to MoveBy, but the parameter is a vector of deltas.</para>
        ///</summary>
        void MoveBy(Vector2D delta);

        ///<summary>
        ///Stage movement:Start jogging
        ///<para>Start jogging into a certain direction, until further notice.</para>
        ///<para>Jogs the sample slowly in the direction of the speed, until StopStageMove is called.</para>
        ///<para>The absolute speed in inconsequential, as long as there is at least one axis with a</para>
        /// <para>non-zero value. The other axis is scaled to the same speed as the larger one.</para>
        /// <para>isFovPerc determines whether the speed is expressed in percentage wr.t. the FoV.</para>
        ///</summary>
        void Jog(Vector2D speed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV);

        ///<summary>
        ///Stage movement:Start jogging
        ///</summary>
        void Jog(double xSpeed, double ySpeed, [MarshalAs(UnmanagedType.U1)] bool isPercFoV);

        ///<summary>
        ///Returns whether or not jogging is possible for the given location
        ///works like a bit mask since we can stack locations
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanJogInWorkArea(LoadingWorkArea area);

        ///<summary>
        ///Stage movement: Cancel current command and bring the stage to a halt.
        ///<para>When using backlash, the backlash movement to the initial position</para>
        /// <para>will NOT be cancelled.</para>
        ///</summary>
        void Stop();

        ///<summary>
        /// Stage read.
        ///</summary>
        StageModeAndPosition GetStageModeAndPosition();

        ///<summary>
        /// Stage read
        ///<para>Returns combined information about the moveable stage</para>
        ///<para> (only sensible in operational state).</para>
        ///</summary>
        StageStroke GetStageStroke();

        /// <summary>
        ///  Imaging field width
        ///</summary>
        double GetHFW();

        ///<summary>
        ///Imaging field width
        ///</summary>
        void SetHFW(double hfw);

        /// <summary>
        ///HFW field width in meters (live mode: when NavCam is not acquring)
        ///<para> Read/Write property, returns the value of the current field width.</para>
        ///</summary>
        RangeD GetHFWRange();

        ///<summary>
        ///Calibrations
        ///</summary>
        double GetHFWCalibration();

        ///<summary>
        ///Calibrations
        ///</summary>
        void SetHFWCalibration(double value);

        ///<summary>
        ///Calibrations
        ///</summary>
        double GetVFWCalibrationRatio();

        ///<summary>
        ///Calibrations
        ///</summary>
        void SetVFWCalibrationRatio(double value);

        ///<summary>
        ///Calibrations
        ///<para>Get the angle that represents the relative rotation of the navigation camera with respect</para>
        /// <para>to the stage when the loading door is opened. The positive rotational direction is the</para>
        /// <para>the opposite of that of a clock hand. If the NavCam image looks like rotated 90 degrees</para>
        /// <para>counterclockwise, rotation angle is -pi/2.</para>
        ///</summary>
        double GetNavCamRotationCalibration();

        ///<summary>
        ///Calibrations
        ///<para>Set the angle that represents the relative rotation of the navigation camera with respect</para>
        /// <para>to the stage when the loading door is opened. The positive rotational direction is the</para>
        /// <para>the opposite of that of a clock hand. If the NavCam image looks like rotated 90 degrees</para>
        /// <para>counterclockwise, rotation angle is -pi/2.</para>
        ///</summary>
        void SetNavCamRotationCalibration(double value);

        ///<summary>
        ///PPI Stage actions -
        ///<para>Move to multi-stage positions.</para>
        ///<para> For example go to X,Y = (0,0), tilt=60</para>
        ///</summary>
        void MultiStageMoveTo(ICollection<MultiStageAxisPosition> position);

        /// <summary>
        ///<para>PPI Stage actions</para>
        ///</summary>
        MultiStageActuals MultiStageGetActuals();

        ///<summary>PPI Stage actions
        /// <para> Gets the axis capibilities and ranges</para>
        ///</summary>
        ICollection<MultiStageAxisCapability> MultiStageGetCapabilities();

        ///<summary>
        ///<para>PPI Stage actions</para>
        ///<para>Set the sample radius</para>
        ///</summary>
        void MultiStageSetSampleRadius(double value);

        /// <summary>
        /// <para>PPI Stage actions</para>
        ///<para> Get the sample radius</para>
        ///</summary>
        double MultiStageGetSampleRadius();

        /// <summary>PPI Stage actions
        /// <para>Calculates the sample height relating to X, Y position and input parameters</para>
        ///</summary>
        double MultiStageGetSampleHeight();

        ///<summary>
        ///<para>PPI Stage actions</para>
        ///<para>Sets the center calibration</para>
        ///</summary>
        void MultiStageSetCenterCalibration(PointD value);

        ///<summary>
        ///<para>PPI Stage actions</para>
        ///<para>Returns the center calibration</para>
        ///</summary>
        PointD MultiStageGetCenterCalibration();

        ///<summary>
        ///Get NavCam mode
        ///</summary>
        NavCamMode GetNavCamDeviceMode();

        /// <summary>
        ///Nav Cam Viewing Mode
        ///<para>Get NavCam Viewing mode.</para>
        ///<para>Value of .Width will be non-zero only when acquisition/live is ongoing. When no live is taking place returns 0x0.</para>
        ///</summary>
        Size GetNavCamViewingMode();

        ///<summary>
        ///Nav Cam Viewing Mode
        ///</summary>
        void SetNavCamViewingMode(Size value);

        ///<summary>
        ///Start a new light microscope (LM) acquisition
        ///<para>Blocking call which returns when acquisition is completed.</para>
        ///<para>Resulting image is available in the returned buffer.</para>
        ///</summary>
        PhenomImage NavCamAcquireImage(int width, int height);

        ///<summary>
        ///Start a new light microscope (LM) acquisition
        ///</summary>
        PhenomImage NavCamAcquireImage(Size size);

        ///<summary>
        ///Get snapshot copy of the last produced NavCam image in main memory
        ///</summary>
        PhenomImage NavCamGetLiveImageCopy(int nFramesDelay);

        ///<summary>
        ///Get snapshot copy of the last produced NavCam image in main memory
        ///<para>Non-blocking call and might return NULL/Null/None if no image is available yet.</para>
        ///<para>One can check if Width!=0 instead of checking returned value against NULL.</para>
        ///<para>Use with several idle NavCam cameras; the live image will be started temporarily (takes some time).</para>
        ///</summary>
        PhenomImage NavCamGetLiveImageCopy();

        ///<summary>
        ///Simmilar to NavCamGetLastImageCopy, but returns the last overview image taken. The image will be rotated based on the NavCam rotation setting.
        ///</summary>
        PhenomImage NavCamGetOverviewImage();

        ///<summary>
        ///Summary: Starts a live NavCam image with the correct settings (at the overview position if not acquiring a final image)
        ///</summary>
        void NavCamUpdateOverviewImage();

        ///<summary>
        ///Nav Cam working distance
        ///</summary>
        double GetNavCamWD();

        ///<summary>
        ///Nav Cam Viewing Mode
        ///</summary>
        void SetNavCamWD(double wd);

        ///<summary>
        ///Nav Cam Viewing Mode
        ///</summary>
        RangeD GetNavCamWDRange();

        ///<summary>
        ///Nav Cam Viewing Mode
        ///</summary>
        RangeD GetNavCamHFWRange();

        ///<summary>
        ///Getter
        ///</summary>
        double GetNavCamContrast();

        ///<summary>
        ///Setter
        ///</summary>
        void SetNavCamContrast(double contrast);

        ///<summary>
        ///Getter
        ///</summary>
        double GetNavCamBrightness();

        ///<summary>
        ///Setter
        ///</summary>
        void SetNavCamBrightness(double brightness);

        ///<summary>
        ///Start a new SEM acquisition
        ///<para>Blocking call which returns when acquisition is completed.</para>
        /// <para>Resulting image is available in the returned buffer.</para>
        ///</summary>
        PhenomImage SemAcquireImage(Size size, int frameCount, DetectorMode detector);

        ///<summary>
        ///Start a new SEM acquisition
        ///<para>Blocking call which returns when acquisition is completed.</para>
        /// <para>Resulting image is available in the returned buffer.</para>
        ///</summary>
        PhenomImage SemAcquireImage(ScanParams scanParams);

        /// <summary>
        /// \brief Start a new SEM acquisition
        /// Blocking call which returns when acquisition is completed.
        /// Resulting image is available in the returned buffer.
        /// @param scan_params
        /// </summary>
        PhenomImage SemAcquireImageEx(ScanParamsEx scanParams);

        ///<summary>
        ///Start a new SEM acquisition
        ///<para>Non-blocking call which returns immediately</para>
        /// <para>After acquisition is completed, use GetSemGetAcquisition() to get the resulting image from this buffer</para>
        /// <para>a new acquisition can not be started until the result has been provided</para>
        ///</summary>
        void BeginSemAcquisition(Size size, int frameCount, DetectorMode detector);

        ///<summary>
        ///Start a new SEM acquisition
        ///<para>Non-blocking call which returns immediately</para>
        /// <para>After acquisition is completed, use GetSemGetAcquisition() to get the resulting image from this buffer</para>
        /// <para>a new acquisition can not be started until the result has been provided</para>
        ///</summary>
        void BeginSemAcquisition(ScanParams scanParams);

        ///<summary>
        ///Start a new SEM acquisition
        ///<para>Non-blocking call which returns immediately</para>
        /// <para>After acquisition is completed, use GetSemGetAcquisition() to get the resulting image,</para>
        /// <para>a new acquisition can not be started until the result has been provided</para>
        ///</summary>
        PhenomImage SemGetAcquisition();

        ///<summary>
        ///Stop the current acquisition, will be available to next acquisition if one is requested
        ///</summary>
        void AbortAcquisition();

        ///<summary>
        ///Get snapshot copy of the last produced SEM image in main memory
        ///<para>Non-blocking call and returns NULL/None when EHT is off.</para>
        ///</summary>
        PhenomImage SemGetLiveImageCopy();

        ///<summary>
        ///Get snapshot copy of the last produced SEM image in main memory
        ///</summary>
        PhenomImage SemGetLiveImageCopy(int nFramesDelay);

        ///<summary>
        ///Scanning
        ///<para>For this scan setting, estimate the time required assuming the image device is running live.</para>
        /// <para>The time required for BeginAcquisition mode is similar, but typically faster than that.</para>
        /// <para>Especially the time for phase correction is much less in Acquisition mode</para>
        /// <para>(one knows the moving of Y position precisely).</para>
        ///</summary>
        double GetSemAcquisitionTimeEstimate(ScanParamsEx scanParams, [MarshalAs(UnmanagedType.U1)] bool live);

        ///<summary>
        ///Scanning
        ///</summary>
        double GetSemAcquisitionTimeEstimate(ScanParams scanParams, [MarshalAs(UnmanagedType.U1)] bool live);

        ///<summary>
        ///Returns whether this instrument support the TMPLock api call
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemSupportsTmpLock();

        /// <summary>
        /// Returns whether this instrument support the drift correction api call
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemSupportsDriftCorrection();

        ///<summary>
        ///Load the enable state of drift correction (see scanParams.EnableDriftCorrection) 
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemGetEnableDriftCorrection();

        ///<summary>
        ///Set the enable state of drift correction (see scanParams.EnableDriftCorrection)
        ///</summary>
        void SemSetEnableDriftCorrection([MarshalAs(UnmanagedType.U1)] bool enable);

        /// <summary>
        /// Working distance
        /// </summary>
        double GetSemWD();

        ///<summary>
        ///Set working distance
        ///</summary>
        void SetSemWD(double wd, WdAdjustmentMethod adjustment, WdCorrectionMethod correction);

        ///<summary>
        ///Set working distance
        ///</summary>
        void SetSemWD(double wd);

        /// <summary>
        /// SemWorkingDistance in meters (live mode: when SEM is not acquiring)
        /// </summary>
        RangeD GetSemWDRange();

        /// <summary>
        /// Extended working distance
        /// <para>In the common case, an instrument has a single working distance (SemWD). The SemWD setter provides convenient parameters to specify additional control parameters but an instrument will attempt to move the SemWD as required.</para>
        /// <para>In some cases an instrument will support both a coarse/fine working distance (CoaseWD). In this case SemWDRange will provide the range and adding correctly and step size is still up to the controller.</para>
        /// <para>In some cases an instrument has an off optimal working distance for some of the detectors. In these cases the API will provide additionl information and tools to adjust the detectors and perform and autofocus on the detectors as relavent to the current user input (SemWDFocus).</para>
        /// </summary>
        RangeEx GetSemWDRangeEx();

        ///<summary>
        ///Gets the stigmate.
        ///<para>Stigmate X and Y positions are absolute values, and can be compared across microscopes.</para>
        /// <para>The source electrostatic quadropole X and Y relative settings are returned as ratio values in 0..1. That is because there is no defined optimum position.</para>
        ///</summary>
        Vector2D GetSemStigmate();

        ///<summary>
        ///Sets the stigmate.
        ///</summary>
        void SetSemStigmate(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist);

        ///<summary>
        ///Sets the stigmate.
        ///</summary>
        void SetSemStigmate(Vector2D value);

        /// <summary>
        /// Tilt beam scan mode
        /// </summary>
        TiltScanMode GetSemTiltScanMode();

        /// <summary>
        /// Tilt beam scan mode
        /// </summary>
        void SetSemTiltScanMode(TiltScanMode mode);

        ///<summary>
        ///Electron beam shifts relative to the current resting position in meters.
        ///</summary>
        Vector2D GetSemImageShift();

        /// <summary>
        /// Electron beam image shift relative to the current resting position in meters.
        /// </summary>
        void SetSemImageShift(Vector2D value);

        /// <summary>
        ///Electron beam shifts relative to the current resting position in meters (live mode: when SEM is not acquiring)
        /// </summary>
        RangeD GetSemImageShiftRange();

        ///<summary>
        ///Perform autofocus feature
        ///</summary>
        void SemAutoFocus(AutoFocusAlgorithm algorithm);

        ///<summary>
        ///Perform autofocus feature
        ///<para>Blocking call which returns when AutoFocus is completed..</para>
        ///</summary>
        void SemAutoFocus();

        ///<summary>
        ///Indicates whether the autofocus process is currently running.
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetSemAutoFocussing();

        ///<summary>
        ///Stop the autofocus procedure if it is ongoing.
        ///<para>This is a blocking call which will return once the auto-focus feature goes back to the idle state.</para>
        ///</summary>
        void SemAbortAutoFocus();

        ///<summary>
        ///Perform autostigmate feature
        ///<para>Blocking call which returns when AutoStigmate is completed.</para>
        ///</summary>
        void SemAutoStigmate();

        ///<summary>
        ///Indicates whether the auto-stigmate process is currently running.
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetSemAutoStigmating();

        ///<summary>
        ///Stop the autostigmator procedure if it is ongoing.
        ///<para>After calling this function, the autostigmator will have restored the stigmator setting</para>
        /// <para>to its original value (similar to AbortAutoFocus).</para>
        ///<para>This is a blocking call which will return once the auto-stigmator feature goes back to the idle state.</para>
        ///</summary>
        void SemAbortAutoStigmate();

        ///<summary>
        ///Method for accessing the contrast transfer function.
        ///<para>Contrast range is between 0.0 and 1.0.</para>
        ///<para>Read/Write property, Value of contrast should be asOld +- (stepSize / 10.0)</para>
        ///</summary>
        double GetSemContrast();

        ///<summary>
        ///Method for accessing the contrast transfer function.
        ///<para> Contrast range is between 0.0 and 1.0.</para>
        /// <para> Read/Write property, Value of contrast should be asOld +- (stepSize / 10.0)</para>
        ///</summary>
        void SetSemContrast(double contrast);

        ///<summary>
        ///Method for accessing the brightness transfer function.
        ///<para>Brightness range between 0.0 and 1.0.</para>
        ///<para>Read/Write property, Value of brightness should be asOld</para>
        ///</summary>
        double GetSemBrightness();

        ///<summary>
        ///Method for accessing the brightness transfer function.
        ///<para>Brightness range between 0.0 and 1.0.</para>
        ///<para>Read/Write property, Value of brightness should be asOld</para>
        ///</summary>
        void SetSemBrightness(double brightness);

        /// <summary>
        /// Method for accessing the gamma correction for successive approximation mode transfer function.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetSemSupportsGammaCorrection();

        /// <summary>
        /// Method for accessing the gamma correction for successive approximation mode transfer function.
        /// </summary>
        double GetSemGamma();

        /// <summary>
        /// Method for accessing the gamma correction for successive approximation mode transfer function.
        /// </summary>
        void SetSemGamma(double gamma);

        ///<summary>
        ///Perform auto contrast/brightness feature
        ///</summary>
        void SemAutoContrastBrightness();

        ///<summary>
        ///Perform auto source tilt feature
        ///<para>Blocking call</para>
        ///</summary>
        void SemAutoSourceTilt();

        ///<summary>
        ///Abort Auto source tilt feature
        ///</summary>
        void SemAbortAutoSourceTilt();

        /// <summary>
        /// Retrieves a copy of the last image that was recorded by the auto-probe.
        /// </summary>
        PhenomImage SemGetLastAutoProbeImage();

        ///<summary>
        /// Returns whether a specific viewing mode is supported
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemIsSupportedScan(SemViewingModeEx mode);

        /// <summary>
        /// Viewing mode -applies to live and frame acquisition mode. Read/write property. Use this to view
        /// images of different detector inputs in real-time. For more detailed settings use ScanParams.
        /// </summary>
        SemViewingMode GetSemViewingMode();

        /// <summary>
        /// Viewing mode -applies to live and frame acquisition mode. Read/write property. Use this to view
        /// images of different detector inputs in real-time. For more detailed settings use ScanParams.
        /// </summary>
        void SetSemViewingMode(SemViewingMode mode);

        ///<summary>
        /// Get the Viewing mode -applies to Live-, and BeginAcquisitionMode
        /// Stadard view mode would be SE1 or SE2. Mapping of all possible values of SemViewingModeEx
        /// to corresponding SemViewingMode values:
        /// Note: This example uses BSD mode presets to summarize - BSD detectors are also available as single or mixed detectors.
        ///</summary>
        SemViewingModeEx GetSemViewingModeEx();

        ///<summary>
        /// Sets the Viewing mode -applies to Live-, and BeginAcquisitionMode
        /// Stadard view mode would be SE1 or SE2. Mapping of all possible values of SemViewingModeEx
        /// to corresponding SemViewingMode values:
        /// Note: This example uses BSD mode presets to summarize - BSD detectors are also available as single or mixed detectors.
        ///</summary>
        void SetSemViewingModeEx(SemViewingModeEx mode);

        /// <summary>
        /// List of scan lines
        /// </summary>
        ICollection<ScanLine> GetSemScanLines();

        /// <summary>
        /// List of scan lines
        /// </summary>
        void SetSemScanLines(ICollection<ScanLine> scanLines);

        /// <summary>
        /// Returns the delta between the optimal spot size and the current spot size
        /// </summary>
        double GetSemSpotSize();

        /// <summary>
        /// Sets the delta between the optimal spot size and the current spot size
        /// </summary>
        void SetSemSpotSize(double spotSize);

        /// <summary>
        /// The allowed range between the optimum spot size and the current spot size
        /// </summary>
        RangeD GetSemSpotSizeRange();

        /// <summary>
        ///  Gets the source emission current in percentage ( 0 … 100% )(live mode: when SEM is not acquiring)
        /// </summary>
        double SemGetEmissionCurrent();

        /// <summary>
        ///  The allowed range of source emission current in (live mode: when SEM is not acquiring)
        /// </summary>
        RangeD SemGetEmissionCurrentRange();

        /// <summary>
        ///  Sets the source emission current in percentage ( 0 … 100% )(live mode: when SEM is not acquiring)
        /// </summary>
        void SemSetEmissionCurrent(double value);

        ///<summary>
        ///Get source tilt.
        ///<para>Source tilt X and Y positions are the ratio values between source tilt focal point and the objective lens focal point.</para>
        ///</summary>
        Vector2D GetSemSourceTilt();

        ///<summary>
        ///Set source tilt.
        ///<para>Source tilt X and Y positions are the ratio values between source tilt focal point and the objective lens focal point.</para>
        ///</summary>
        void SetSemSourceTilt(Vector2D value, [MarshalAs(UnmanagedType.U1)] bool persist);

        ///<summary>
        ///Set source tilt.
        ///<para>Source tilt X and Y positions are the ratio values between source tilt focal point and the objective lens focal point.</para>
        ///</summary>
        void SetSemSourceTilt(Vector2D value);

        ///<summary>
        ///Serial value of the current source
        ///</summary>
        int GetSourceId();

        ///<summary>
        ///<para>Bootstrap statistics.</para>
        /// <para>Initialize the source burning hours statistics. This marker should be called</para>
        /// <para>when a new source is in use.</para>
        ///</summary>
        void CreateNewSourceStatistics(int sourceID);

        ///<summary>
        ///High Tension
        ///<para>Source burning hours</para>
        ///</summary>
        int GetSourceBurningHours();

        ///<summary>
        ///High tension
        ///</summary>
        double GetSemHighTension();

        ///<summary>
        ///High tension
        ///</summary>
        void SetSemHighTension(double highVoltage);

        ///<summary>
        ///HighTension value in volts (live mode: when SEM is not acquiring). Read/write property.
        ///</summary>
        RangeD GetSemHighTensionRange();

        ////<summary>Degauss
        /// <para>Perform degaussing.</para>
        /// <para>The degaussing can take some time, especially if in 'Full' mode</para>
        /// <para>Blocking call</para>
        ///</summary>
        void SemDegauss(DegaussMode degaussMode);

        ////<summary>Degauss
        /// <para>Perform degaussing.</para>
        /// <para>The degaussing can take some time, especially if in 'Full' mode</para>
        /// <para>Blocking call</para>
        ///</summary>
        void SemDegauss();

        /// <summary>
        /// Charge reduction
        /// </summary>
        void SemSetTargetVacuumChargeReduction(VacuumChargeReduction value);

        /// <summary>
        /// Gets the currently configured charge reduction mode
        /// </summary>
        VacuumChargeReduction SemGetTargetVacuumChargeReduction();

        ///<summary>
        ///Charge reduction
        ///<para>Returns whether the specified charge reduction value is supported and allowed</para>
        ///<para>(given the current settings) to be used.</para>
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemIsVacuumChargeReductionAllowed(VacuumChargeReduction value);

        ///<summary>
        ///Get list of all valid charge reduction settings
        ///<para>This method returns list of all charge reduction values that can</para>
        ///<para>be used with current system configuration.</para>
        ///</summary>
        ICollection<VacuumChargeReduction> SemGetAllowedVacuumChargeReduction();

        /// <summary>
        /// Charge reduction
        /// </summary>
        VacuumChargeReductionState SemGetVacuumChargeReductionState();

        ///<summary>
        ///Electron beam rotation angle in radians (live mode: when SEM is not acquiring)
        ///</summary>
        double GetSemRotation();

        ///<summary>
        /// Electron beam rotation angle in radians (live mode: when SEM is not acquiring)
        ///</summary>
        void SetSemRotation(double rad);

        ///<summary>
        ///Backscattered electron detector gain in %
        ///</summary>
        double GetSemBsdGain();

        ///<summary>
        ///Backscattered electron detector gain in %
        ///</summary>
        void SetSemBsdGain(double gain);

        ///<summary>
        ///Backscattered electron  detector gain range in %
        ///</summary>
        RangeD GetSemBsdGainRange();

        ///<summary>
        ///Backscattered electron detector offset in %
        ///</summary>
        double GetSemBsdOffset();

        ///<summary>
        ///Backscattered electron detector offset in %
        ///</summary>
        void SetSemBsdOffset(double offset);

        ///<summary>
        /// Backscattered electron  detector offset range in %
        ///</summary>
        RangeD GetSemBsdOffsetRange();

        /// <summary>
        /// SED
        /// Indicates that the instrument has an SED
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemHasSed();

        /// <summary>
        /// SED
        /// Enable the detector, allows 'leaking' electrons at 
        /// the Faraday cup
        /// </summary>
        void SemEnableSed();

        /// <summary>
        /// SED
        /// Disable the detector
        /// </summary>
        void SemDisableSed();

        /// <summary>
        /// SED
        /// Get the state of the SED
        /// </summary>
        /// <returns></returns>
        SedState SemGetSedState();

        /// <summary>
        /// SED
        /// Blocks until SED is enabled.
        /// </summary>
        void SemWaitForSedEnabled();

        /// <summary>
        /// SED
        /// Blocks until SED is disabled.
        /// </summary>
        void SemWaitForSedDisabled();

        /// <summary>
        /// SED
        /// Gets the remaining time to enable SED.
        /// </summary>
        /// <returns>The remaining time in seconds.</returns>
        double SemGetRemainingTimeToEnableSed();

        /// <summary>
        /// Indicates whether mixing of the detector outputs is supported or not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SemHasDetectorMixing();

        /// <summary>
        ///    Get the SEM detector mixing factors.
        /// </summary>
        DetectorMixFactors SemGetDetectorMixFactors();

        /// <summary>
        ///    Set the SEM detector mixing factors.
        /// </summary>
        void SemSetDetectorMixFactors(DetectorMixFactors mix);

        ///<summary>
        ///    Retrieves information about the Faraday cup in the instrument.
        ///</summary>
        FaradayCupInfo SemGetFaradayCupInfo();

        /// <summary>
        /// Sample current sensing via Faraday cup
        /// </summary>
        double SemReadFaradayCupCurrent();

        /// <summary>
        /// Sem sed gain in %.
        /// </summary>
        double GetSemSedGain();

        /// <summary>
        /// Sem sed gain in %.
        /// </summary>
        void SetSemSedGain(double gain);

        /// <summary>
        /// Sem sed gain in %.
        /// </summary>
        RangeD GetSemSedGainRange();

        /// <summary>
        /// Sem sed offset in %.
        /// </summary>
        double GetSemSedOffset();

        /// <summary>
        /// Sem sed offset in %.
        /// </summary>
        void SetSemSedOffset(double offset);

        /// <summary>
        /// Sem sed offset range in %.
        /// </summary>
        RangeD GetSemSedOffsetRange();

        /// <summary>
        ///    The state of the beam blanker.
        /// </summary>
        SemBlankState SemGetBlankBeamState();

        ///<summary>
        /// Beam Blanking can be used to blank/chop the beam before/after
        /// reaching the beam blanking. This allows access to individual pixels in parts
        /// of the scan row, for instance when using the EDS to capture
        /// the spectrum of a small area.
        ///</summary>
        void SemBlankBeam();

        ///<summary>
        /// Beam Blanking can be used to blank/chop the beam before/after
        /// reaching the beam blanking. This allows access to individual pixels in parts
        /// of the scan row, for instance when using the EDS to capture
        /// the spectrum of a small area.
        ///</summary>
        void SemUnblankBeam();

        /// <summary>
        ///    The state of the source blanker.
        /// </summary>
        SemBlankState SemGetBlankSourceState();

        /// <summary>
        ///<para>Blank the electron source.</para>
        ///<para>Reduce beam/specimen current to zero, for protecting the specimen during for instance EDS acquisitions.</para>
        ///</summary>
        void SemBlankSource();

        /// <summary>
        ///<para>Unblank the electron source.</para>
        ///<para>This function is an exact optical match of the BlankSEMSource, i.e. allows the specimen current to flow again.</para>
        ///</summary>
        void SemUnblankSource();

        ///<summary>
        ///While this might not be an optimal solution from a software architecture point of view, we found it to be the fastest
        ///turnaround solution for our customers. Instead of waiting 1-3 years for a new proper Phenom API version, the customers
        ///could get temporary solutions to their existing API within days or weeks.
        ///<para>The extension name you should inquire about depends on your use case, of source. Check the QAsbano_eds_api client</para>
        /// <para>for an example of how to use this.</para>
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasApiExtension(string @extension);

        ///<summary>
        ///Return if the stage position is in the EDS shadow.
        ///<para>This is an alias for EdsIsInShadowArea(), for naming consistency.</para>
        ///</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool EdxIsInShadowArea(PointD pos);

        ///<summary>
        ///<para>Advanced Usage: This function is not thread safe</para>
        ///</summary>
        void CloseEventChannel(int i);

        ///<summary>
        ///<para>Advanced Usage: This function is not thread safe</para>
        ///</summary>
        void StopEvents();

        ///<summary>
        ///<para>Advanced Usage: This function is not thread safe</para>
        ///</summary>
        void SynchronizeEventThread();

        ///<summary>
        ///Set the number of retries for API endpoint calls
        ///</summary>
        void SetApiRetryCount(int retries);

        /// <summary>
        /// Retrieve the number of allowed retries for API endpoint calls
        /// </summary>
        int GetApiRetryCount();

        [return: MarshalAs(UnmanagedType.U1)]
        bool Connected();

        /// <summary>
        /// Sets the stem segment selection.
        /// </summary>
        /// <param name="selection">The selection.</param>
        void SetStemSegmentSelection(StemSegmentSelection selection);

        /// <summary>
        /// Gets the stem segment selection presets.
        /// </summary>
        /// <returns></returns>
        StemSegmentSelection GetStemSegmentSelection();

        event InstrumentModeChangedHandler InstrumentModeChanged;

        event OperationalModeChangedHandler OperationalModeChanged;

        event InstrumentHealthChangedHandler InstrumentHealthChanged;

        event SemDeviceModeChangedHandler SemDeviceModeChanged;

        event ProgressAreaSelectionChangedHandler ProgressAreaSelectionChanged;

        event StageCenterCalibChangedHandler StageCenterCalibChanged;
        event ImageDeviceCalibChangedHandler ImageDeviceCalibChanged;

        event DoorStatusChangedHandler DoorStatusChanged;

        event StageModeAndPositionChangedHandler StageModeAndPositionChanged;

        event StageStrokeChangedHandler StageStrokeChanged;

        event NavCamDeviceModeChangedHandler NavCamDeviceModeChanged;

        event NavCamViewingModeChangedHandler NavCamViewingModeChanged;

        event NavCamContrastChangedHandler NavCamContrastChanged;

        event NavCamBrightnessChangedHandler NavCamBrightnessChanged;

        event NavCamWorkingDistanceChangedHandler NavCamWorkingDistanceChanged;

        event NavCamWorkingDistanceRangeChangedHandler NavCamWorkingDistanceRangeChanged;

        event NavCamFieldWidthRangeChangedHandler NavCamFieldWidthRangeChanged;

        event FieldWidthChangedHandler FieldWidthChanged;

        event FieldWidthRangeChangedHandler FieldWidthRangeChanged;

        event FieldWidthCalibChangedHandler FieldWidthCalibChanged;

        event VfwCalibRatioChangedHandler VfwCalibRatioChanged;

        event SemImageShiftChangedHandler SemImageShiftChanged;

        event SemAutoFocussingChangedHandler SemAutoFocussingChanged;

        event SemStigmateChangedHandler SemStigmateChanged;

        event SemAutoStigmatingChangedHandler SemAutoStigmatingChanged;

        event SemSourceTiltChangedHandler SemSourceTiltChanged;

        event SemAutoSourceTiltInProgressChangedHandler SemAutoSourceTiltInProgressChanged;

        event SemRotationChangedHandler SemRotationChanged;

        event SemProgressDeviceModeChangedHandler SemProgressDeviceModeChanged;

        event SemViewingModeChangedHandler SemViewingModeChanged;

        event SemContrastChangedHandler SemContrastChanged;

        event SemBrightnessChangedHandler SemBrightnessChanged;

        event SemGammaChangedHandler SemGammaChanged;

        event SemDetectorMixFactorsChangedHandler SemDetectorMixFactorsChanged;

        event SemWorkingDistanceChangedHandler SemWorkingDistanceChanged;

        event SemWorkingDistanceRangeChangedHandler SemWorkingDistanceRangeChanged;

        event SampleHolderStatusChangedHandler SampleHolderStatusChanged;

        event SampleHolderEventHandler SampleHolderEvent;

        event SemSpotSizeChangedHandler SemSpotSizeChanged;

        event SemSpotSizeRangeChangedHandler SemSpotSizeRangeChanged;

        event SemHighTensionChangedHandler SemHighTensionChanged;

        event NavCamOverviewImageUpdatedHandler NavCamOverviewImageUpdated;

        event SemTargetVacuumChargeReductionChangedHandler SemTargetVacuumChargeReductionChanged;

        event SemAllowedVacuumChargeReductionChangedHandler SemAllowedVacuumChargeReductionChanged;

        event SemBsdGainChangedHandler SemBsdGainChanged;

        event SemBsdOffsetChangedHandler SemBsdOffsetChanged;

        event SemSedStateChangedHandler SemSedStateChanged;

        event SemRemainingTimeToEnableSedChangedHandler SemRemainingTimeToEnableSedChanged;

        event SemSedFailureOccurredHandler SemSedFailureOccurred;

        event MultiStageActualsChangedHandler MultiStageActualsChanged;

        event MultiStageCapabilitiesChangedHandler MultiStageCapabilitiesChanged;

        event LoginEventOccurredHandler LoginEventOccurred;

        event OverruleSafeStartupTimeAllowedChangedHandler OverruleSafeStartupTimeAllowedChanged;

        event PowerStateChangedHandler PowerStateChanged;

        event BackupSupplyStatusChangedHandler BackupSupplyStatusChanged;

        event ExclusiveAccessStatusChangedHandler ExclusiveAccessStatusChanged;

        event RequiresBakeoutConfirmationChangedHandler RequiresBakeoutConfirmationChanged;

        event SemEmissionCurrentChangedHandler SemEmissionCurrentChanged;
        event SemEnableDriftCorrectionChangedHandler SemEnableDriftCorrectionChanged;
        event SemBlankBeamStateChangedHandler SemBlankBeamStateChanged;
        event SemBlankSourceStateChangedHandler SemBlankSourceStateChanged;
        event SemViewingModeExChangedHandler SemViewingModeExChanged;

        event ConnectedChangedHandler ConnectedChanged;
        event StemSegmentSelectionChangedHandler StemSegmentSelectionChanged;
    }
}
