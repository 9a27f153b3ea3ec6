/*
 * Exercises the Phenom connection class through xUnit facts covering instrument modes, login,
 * stage, sample holders, NavCam and SEM imaging, optics, detectors, EDX spectra and event
 * delivery. Each fact opens its own connection in a using block, so disposal ends it and no
 * instance is shared between facts. Many facts subscribe handlers that append to local lists
 * before calling setters, then compare those lists with the expected sequence, so both the number
 * and the order of raised events are checked. Three static helpers turn native image buffers into
 * managed bytes, average them, and capture the exception a refused call raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SydaLia.Net.Edx;
using Xunit;
using Size = SydaLia.Net.Size;

namespace SydaLia.Net.Tests
{
    public class PhenomTests
    {
        /// <summary>
        /// Copies Height times StrideY bytes starting at image.Ptr into a new managed array, so the
        /// result holds whole rows as laid out in memory, including any bytes past the visible
        /// width. Callers compare or count these bytes, so two images are only equal here when
        /// their full buffers match.
        /// </summary>
        static byte[] Pixels(ImageRef image)
        {
            byte[] pixels = new byte[image.Height * image.StrideY];
            Marshal.Copy(image.Ptr, pixels, 0, pixels.Length);
            return pixels;
        }

        /// <summary>
        /// Averages every byte of the copied buffer, so for an RGB image the three channels are
        /// averaged together, and any row padding is included. With 8-bit samples the result lies
        /// between 0 and 255, which is why a fully blanked beam is expected to give exactly 0.0.
        /// </summary>
        static double Mean(PhenomImage image)
        {
            return Pixels(image.Image).Average(b => (double)b);
        }

        /// <summary>
        /// Assert.Throws matches the exact exception type, not a derived one, and returns the
        /// caught exception so callers can check its Code. A call that succeeds, or throws anything
        /// other than PhenomException, fails the test.
        /// </summary>
        static PhenomException Refused(Action action)
        {
            return Assert.Throws<PhenomException>(action);
        }

        [Fact]
        public void ConnectionReportsTheInstrumentAndItsSettings()
        {
            using (Phenom phenom = new Phenom("10.0.0.7"))
            {
                // The connection is expected to report the same address it was constructed with.
                Assert.Equal("10.0.0.7", phenom.Address);
                Assert.Equal(phenom.InstrumentID, phenom.VersionInfo.InstrumentId);
                // Extension lookup is by name; an unknown name returns false instead of throwing.
                Assert.True(phenom.HasApiExtension("MultiStage"));
                Assert.False(phenom.HasApiExtension("Teleport"));
                Assert.True(phenom.Connected());
                // Log context and retry count are plain settings that must read back unchanged,
                // even after the event thread has been synchronized in between.
                phenom.LogContext = "run 1";
                phenom.SetApiRetryCount(5);
                phenom.SynchronizeEventThread();
                Assert.Equal("run 1", phenom.LogContext);
                Assert.Equal(5, phenom.GetApiRetryCount());
            }
        }

        [Fact]
        public void ExclusiveAccessIsTakenAndReleased()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // The handler is attached before any access change, so the list records every
                // status event that this fact triggers.
                List<ExclusiveAccessStatus> seen = new List<ExclusiveAccessStatus>();
                phenom.ExclusiveAccessStatusChanged += seen.Add;
                // The message passed when taking access is expected back in the status, and the
                // status handler must fire once for the take and once for the release, giving true
                // then false.
                phenom.GetExclusiveAccess("calibrating");
                ExclusiveAccessStatus status = phenom.GetExclusiveAccessStatus();
                Assert.True(status.IsExclusive);
                Assert.Equal("calibrating", status.Message);
                phenom.ReleaseExclusiveAccess();
                Assert.False(phenom.GetExclusiveAccessStatus().IsExclusive);
                Assert.Equal(new[] { true, false }, seen.Select(s => s.IsExclusive));
            }
        }

        [Fact]
        public void ModesFollowStandbyActivateAndPowerOff()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // Recording starts on a fresh connection, so the first expected mode, ClosingDown,
                // shows that the instrument is operational when a fact begins and that Standby
                // passes through closing down.
                List<InstrumentMode> modes = new List<InstrumentMode>();
                phenom.InstrumentModeChanged += modes.Add;
                phenom.Standby();
                // In standby the operational mode is Unavailable and the SEM device is Off.
                Assert.Equal(InstrumentMode.Standby, phenom.GetInstrumentMode());
                Assert.Equal(OperationalMode.Unavailable, phenom.GetOperationalMode());
                Assert.Equal(SemMode.Off, phenom.GetSemDeviceMode());
                // Activate is expected to pass through Initializing to Operational and leave the
                // SEM live, which makes four mode events in total.
                phenom.Activate();
                Assert.Equal(OperationalMode.LiveSem, phenom.GetOperationalMode());
                Assert.Equal(SemMode.Live, phenom.GetSemDeviceModeProgress().Mode);
                Assert.Equal(new[] { InstrumentMode.ClosingDown, InstrumentMode.Standby, InstrumentMode.Initializing, InstrumentMode.Operational }, modes.ToArray());
                // After power off the instrument asks for bakeout confirmation and allows
                // overruling the safe startup time. Setting the mode to Operational after
                // confirming should restore PowerOk and report a healthy system.
                phenom.PowerOff();
                Assert.Equal(PowerManagementStatus.PowerDown, phenom.GetPowerState());
                Assert.True(phenom.RequiresBakeoutConfirmation());
                Assert.True(phenom.IsOverruleSafeStartupTimeAllowed());
                phenom.ConfirmBakeout();
                phenom.SetInstrumentMode(InstrumentMode.Operational);
                Assert.Equal(PowerManagementStatus.PowerOk, phenom.GetPowerState());
                Assert.True(phenom.GetInstrumentHealth().SystemOK);
                // A short standby timeout should bring the instrument back to standby on its own.
                // SpinUntil polls for up to 1000 ms until the last recorded mode is Standby; the
                // SEM is then expected Off again.
                phenom.SetStandbyTimeout(0.05);
                Assert.True(System.Threading.SpinWait.SpinUntil(() => modes.Last() == InstrumentMode.Standby, 1000));
                Assert.Equal(SemMode.Off, phenom.GetSemDeviceMode());
            }
        }

        [Fact]
        public void PropertiesAndDatabarAreReadAndSet()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // The property list must contain the names that the typed getters below read, and
                // a matching getter returns its value.
                Assert.Contains("MaxHighTension", phenom.GetPropertyNames());
                Assert.True(phenom.HasProperty("HasSed"));
                Assert.True(phenom.GetPropertyBool("HasSed"));
                Assert.Equal(20000, phenom.GetPropertyInt("MaxHighTension"));
                Assert.Equal(phenom.InstrumentID, phenom.GetPropertyString("InstrumentId"));
                // Reading an unknown property through the double getter is expected to be refused
                // with the Fail code instead of returning a default.
                Assert.Equal(PhenomErrorCode.Fail, Refused(() => phenom.GetPropertyDouble("Colour")).Code);
                // The databar field mask must read back unchanged, and the label must be stamped
                // into the metadata of the next acquired SEM image.
                phenom.SetDatabarFields(0x41);
                phenom.SetDatabarLabel("sample 12");
                Assert.Equal(0x41, phenom.GetDatabarFields());
                Assert.Equal("sample 12", phenom.SemAcquireImage(new Size(8, 8), 1, DetectorMode.All).Metadata.DatabarLabel);
            }
        }

        [Fact]
        public void UsersLogInWithTheirPasswordOnly()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // Login events are collected from the moment of subscription, and only successful
                // actions raise them.
                List<LoginEvent> events = new List<LoginEvent>();
                phenom.LoginEventOccurred += events.Add;
                // Login is not required until the first user is added.
                Assert.False(phenom.RequiresLogin());
                phenom.AddUser("ann", "secret");
                Assert.True(phenom.RequiresLogin());
                // A wrong password is refused with AccessDenied, leaves the current user empty,
                // and raises no login event, which is why only six events are expected below.
                Assert.Equal(PhenomErrorCode.AccessDenied, Refused(() => phenom.Login("ann", "guess")).Code);
                Assert.Equal("", phenom.GetCurrentUser());
                phenom.Login("ann", "secret");
                Assert.Equal("ann", phenom.GetCurrentUser());
                // After the password change only the new password logs the user back in.
                phenom.ChangePassword("ann", "secret", "better");
                phenom.Logout();
                phenom.Login("ann", "better");
                Assert.Equal(new[] { "ann" }, phenom.GetUsers());
                // The stored log holds five entries. Calling GetLoginEvents itself raises a sixth
                // event of type GetEvents, so that call must come before the count check. The
                // second event, the successful login, carries the user name.
                Assert.Equal(new[] { LoginEventType.AddUser, LoginEventType.Login, LoginEventType.ChangePassword, LoginEventType.Logout, LoginEventType.Login },
                    phenom.GetLoginEvents().Select(e => e.Type).ToArray());
                Assert.Equal(6, events.Count);
                Assert.Equal("ann", events[1].UserName);
                Assert.Equal(LoginEventType.GetEvents, events[5].Type);
            }
        }

        [Fact]
        public void DoorOpensOnlyInTheLoadingPosition()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                List<DoorStatus> door = new List<DoorStatus>();
                List<LoadingWorkArea> areas = new List<LoadingWorkArea>();
                // The health handler overwrites this copy with each update, so after the door
                // opens it holds the latest health report, which is checked against the polled
                // value.
                InstrumentHealth health = default(InstrumentHealth);
                phenom.DoorStatusChanged += door.Add;
                // Only the work area of each progress notification is kept; the progress value is
                // ignored.
                phenom.ProgressAreaSelectionChanged += (area, progress) => areas.Add(area);
                phenom.InstrumentHealthChanged += h => health = h;
                Assert.True(phenom.HasDoorControl());
                // Load moves to the loading position, which is where the door may be opened.
                phenom.Load();
                Assert.Equal(OperationalMode.Loadpos, phenom.GetOperationalMode());
                phenom.OpenDoor();
                Assert.Equal(DoorStatus.Open, phenom.GetDoorStatus());
                Assert.True(health.DoorOpen && phenom.GetInstrumentHealth().DoorOpen);
                // A move to the SEM is expected to be refused while the door is open.
                Refused(() => phenom.MoveToSem());
                phenom.CloseDoor();
                // Choosing the NavCam as imaging device after closing the door puts the instrument
                // in live NavCam mode.
                phenom.SelectImagingDevice(ImagingDevice.NavCam);
                Assert.Equal(OperationalMode.LiveNavCam, phenom.GetOperationalMode());
                Assert.Equal(LoadingWorkArea.NavCam, phenom.GetProgressAreaSelection().WorkArea);
                // Each door action gives two status events, one for the motion and one for the end
                // state. Progress areas are reported twice per move: twice Unload for loading and
                // twice NavCam for the NavCam move.
                Assert.Equal(new[] { DoorStatus.Opening, DoorStatus.Open, DoorStatus.Closing, DoorStatus.Closed }, door.ToArray());
                Assert.Equal(new[] { LoadingWorkArea.Unload, LoadingWorkArea.Unload, LoadingWorkArea.NavCam, LoadingWorkArea.NavCam }, areas.ToArray());
                // Once unloaded, the sample holder reports an empty id.
                phenom.UnloadSample();
                Assert.Equal("", phenom.GetSampleHolder().Id);
            }
        }

        [Fact]
        public void StageMovesJogsAndStopsWithinItsStroke()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // The absolute move to (1e-3, -2e-3) plus the relative step (5e-4, 5e-4) should
                // end at (1.5e-3, -1.5e-3), compared to 12 decimal places. Both calls return only
                // when the stage has stopped.
                phenom.MoveTo(new PointD(1e-3, -2e-3));
                phenom.MoveBy(new Vector2D(5e-4, 5e-4));
                StageModeAndPosition position = phenom.GetStageModeAndPosition();
                Assert.Equal(1.5e-3, position.X, 12);
                Assert.Equal(-1.5e-3, position.Y, 12);
                Assert.False(position.IsMoving);
                StageStroke stroke = phenom.GetStageStroke();
                // A target far outside the stroke is clamped to its limits: X becomes MaxX and Y
                // becomes MinY, with no exception.
                phenom.MoveTo(1.0, -1.0);
                Assert.Equal(stroke.MaxX, phenom.GetStageModeAndPosition().X);
                Assert.Equal(stroke.MinY, phenom.GetStageModeAndPosition().Y);
                phenom.MoveTo(0, 0);
                // A jog keeps moving until Stop, so IsMoving is true right after the call. After
                // about 20 ms the stop should leave X above 1e-5 while Y stays exactly 0, since
                // only X was jogged.
                phenom.Jog(1e-3, 0, false);
                Assert.True(phenom.GetStageModeAndPosition().IsMoving);
                System.Threading.Thread.Sleep(20);
                phenom.Stop();
                position = phenom.GetStageModeAndPosition();
                Assert.False(position.IsMoving);
                Assert.True(position.X > 1e-5 && position.Y == 0);
                // Jogging is allowed in the SEM work area but not in the unload area.
                Assert.True(phenom.CanJogInWorkArea(LoadingWorkArea.Sem));
                Assert.False(phenom.CanJogInWorkArea(LoadingWorkArea.Unload));
            }
        }

        [Fact]
        public void MultiStageMovesTheAxesOfTheSampleHolder()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // With the default holder only X and Y are listed. Registering a tilt-rotation
                // holder adds a Tilt axis.
                Assert.Equal(new[] { MultiStageAxisId.X, MultiStageAxisId.Y }, phenom.MultiStageGetCapabilities().Select(c => c.Id).ToArray());
                // The holder type is given as the enum name converted to a string.
                phenom.RegisterSampleHolder("TR-1", SampleHolderType.TiltRotation.ToString());
                Assert.Contains(MultiStageAxisId.Tilt, phenom.MultiStageGetCapabilities().Select(c => c.Id).ToArray());
                // One call moves several axes at once, and each target is reported both in the
                // multi-stage actuals and in the plain stage position.
                phenom.MultiStageMoveTo(new[] { new MultiStageAxisPosition { Id = MultiStageAxisId.Tilt, Position = 0.5 }, new MultiStageAxisPosition { Id = MultiStageAxisId.X, Position = 2e-3 } });
                MultiStageActuals actuals = phenom.MultiStageGetActuals();
                Assert.Equal(0.5, actuals.AxisPositions.Single(a => a.Id == MultiStageAxisId.Tilt).Position);
                Assert.Equal(0.5, phenom.GetStageModeAndPosition().Tilt);
                Assert.Equal(2e-3, phenom.GetStageModeAndPosition().X);
                // A move on an axis the holder does not offer, here Z, is refused.
                Refused(() => phenom.MultiStageMoveTo(new[] { new MultiStageAxisPosition { Id = MultiStageAxisId.Z, Position = 1e-3 } }));
                // Sample radius and centre calibration are stored and read back unchanged. The
                // sample height stays 0 because it was never set.
                phenom.MultiStageSetSampleRadius(0.01);
                phenom.MultiStageSetCenterCalibration(new PointD(1e-3, 0));
                Assert.Equal(0.01, phenom.MultiStageGetSampleRadius());
                Assert.Equal(new PointD(1e-3, 0), phenom.MultiStageGetCenterCalibration());
                Assert.Equal(0.0, phenom.MultiStageGetSampleHeight());
            }
        }

        [Fact]
        public void CalibrationsAreStored()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // Only the stage centre calibration raises an event here, so exactly one entry is
                // expected after all the setters run.
                List<PointD> centers = new List<PointD>();
                phenom.StageCenterCalibChanged += centers.Add;
                phenom.SetStageCenterCalibration(new PointD(1e-4, 2e-4));
                phenom.SetImageDeviceCalibration(new PointD(-1e-5, 0));
                // Fields of the projection matrix that are not set stay at their defaults, and the
                // whole struct must compare equal after the round trip.
                ProjectionMatrix matrix = new ProjectionMatrix { X0_Y0 = 1.01, X0_Y2 = 3e-6, X1_Y1 = 0.99, X2_Y2 = 1 };
                phenom.SetStageCorrectionCalibration(matrix);
                phenom.SetHFWCalibration(1.05);
                phenom.SetVFWCalibrationRatio(0.98);
                // Each calibration value is read back exactly, with no tolerance, so the getters
                // must return the stored numbers without recomputing them.
                phenom.SetNavCamRotationCalibration(-Math.PI / 2);
                Assert.Equal(new PointD(1e-4, 2e-4), phenom.GetStageCenterCalibration());
                Assert.Equal(new[] { new PointD(1e-4, 2e-4) }, centers);
                Assert.Equal(new PointD(-1e-5, 0), phenom.GetImageDeviceCalibration());
                Assert.Equal(matrix, phenom.GetStageCorrectionCalibration());
                Assert.Equal(1.05, phenom.GetHFWCalibration());
                Assert.Equal(0.98, phenom.GetVFWCalibrationRatio());
                Assert.Equal(-Math.PI / 2, phenom.GetNavCamRotationCalibration());
            }
        }

        [Fact]
        public void SampleHolderRegistersAreReadWrittenAndCalled()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                List<string> events = new List<string>();
                // Each holder event is reduced to its type and description joined by one space;
                // the time, monitor and id arguments are ignored.
                phenom.SampleHolderEvent += (time, monitor, id, type, description) => events.Add(type + " " + description);
                // The type here is a numeric string instead of an enum name, and the registered
                // holder is expected to report the PStem type and the given id.
                phenom.RegisterSampleHolder("SH-77", "516");
                SampleHolderInfo holder = phenom.GetSampleHolder();
                Assert.Equal(SampleHolderType.PStem, holder.Type);
                Assert.Equal("SH-77", holder.Id);
                // Register values are strings and read back verbatim. Writing register 0 is
                // refused, while register 1 accepts a value.
                phenom.SampleHolderSetValue(1, "0x1F");
                Assert.Equal("0x1F", phenom.SampleHolderGetValue(1));
                Refused(() => phenom.SampleHolderSetValue(0, "0x1"));
                // Single requires exactly one callable capability. Calling it must raise exactly
                // one holder event with the expected text.
                SampleHolderCapability test = phenom.SampleHolderGetCapabilities().Single(c => c.Callable);
                phenom.SampleHolderCallOperation(test.Id);
                Assert.Equal(new[] { "Info Operation 2 done" }, events);
                // Registering with a type string that is not accepted is refused.
                Refused(() => phenom.RegisterSampleHolder("SH-78", "tilt"));
            }
        }

        [Fact]
        public void ChargeReductionDependsOnTheSampleHolder()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                int allowedChanged = 0;
                // Counts notifications that the allowed set of charge-reduction levels has
                // changed; one is expected for each of the two holder registrations below.
                phenom.SemAllowedVacuumChargeReductionChanged += () => allowedChanged++;
                // The default holder allows only None and Low, so setting High is refused.
                Assert.Equal(new[] { VacuumChargeReduction.None, VacuumChargeReduction.Low }, phenom.SemGetAllowedVacuumChargeReduction().ToArray());
                Assert.False(phenom.SemIsVacuumChargeReductionAllowed(VacuumChargeReduction.High));
                Refused(() => phenom.SemSetTargetVacuumChargeReduction(VacuumChargeReduction.High));
                // A charge-reduction holder allows High, and the target then reads back as High
                // with the state Ready.
                phenom.RegisterSampleHolder("CR-1", SampleHolderType.ChargeReduction.ToString());
                phenom.SemSetTargetVacuumChargeReduction(VacuumChargeReduction.High);
                Assert.Equal(VacuumChargeReduction.High, phenom.SemGetTargetVacuumChargeReduction());
                Assert.Equal(VacuumChargeReductionState.Ready, phenom.SemGetVacuumChargeReductionState());
                // Switching to a standard holder drops the target back to None.
                phenom.RegisterSampleHolder("STD-1", SampleHolderType.Standard.ToString());
                Assert.Equal(VacuumChargeReduction.None, phenom.SemGetTargetVacuumChargeReduction());
                Assert.Equal(2, allowedChanged);
            }
        }

        [Fact]
        public void NavCamAcquiresColourImagesOfTheStage()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // The NavCam is not available until the instrument has moved to it, so the first
                // acquisition is refused.
                Refused(() => phenom.NavCamAcquireImage(64, 48));
                phenom.MoveToNavCam();
                Assert.Equal(NavCamMode.On, phenom.GetNavCamDeviceMode());
                phenom.SetNavCamViewingMode(new Size(80, 60));
                Assert.Equal(new Size(80, 60), phenom.GetNavCamViewingMode());
                // The acquired image takes the requested 64 by 48 size, not the 80 by 60 viewing
                // mode. Its pixel width is expected to be the largest NavCam field width divided
                // by 64, compared to 12 decimal places.
                PhenomImage image = phenom.NavCamAcquireImage(64, 48);
                Assert.Equal(PixelType.RGB, image.Image.Encoding);
                Assert.Equal(64, image.Image.Width);
                Assert.Equal(AcquisitionType.NavCam, image.Metadata.AcquisitionType);
                Assert.Equal(phenom.GetNavCamHFWRange().Max / 64, image.Metadata.PixelSize.Width, 12);
                // The live image copy follows the viewing mode, 80 wide. The overview is null
                // until updated and then takes the viewing-mode height of 60.
                Assert.Equal(80, phenom.NavCamGetLiveImageCopy().Image.Width);
                Assert.Null(phenom.NavCamGetOverviewImage());
                phenom.NavCamUpdateOverviewImage();
                Assert.Equal(60, phenom.NavCamGetOverviewImage().Image.Height);
                // With brightness raised to 0.9 and contrast lowered to 0.2, a new acquisition
                // must have a higher byte mean than the earlier one.
                phenom.SetNavCamBrightness(0.9);
                phenom.SetNavCamContrast(0.2);
                Assert.True(Mean(phenom.NavCamAcquireImage(64, 48)) > Mean(image));
                // Setting the working distance to 0.04 also changes the maximum field width to
                // 0.04, while the minimum working distance is expected to be 0.01.
                phenom.SetNavCamWD(0.04);
                Assert.Equal(0.04, phenom.GetNavCamWD());
                Assert.Equal(0.04, phenom.GetNavCamHFWRange().Max);
                Assert.Equal(0.01, phenom.GetNavCamWDRange().Min);
            }
        }

        [Fact]
        public void SemAcquiresGreyImagesOfWhatIsUnderTheBeam()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // A 32 by 24 SEM image with 4 integrations is 8-bit grey. Its metadata records the
                // integrations and the all-segment BSD detector, and its pixel width is the field
                // width divided by 32.
                PhenomImage image = phenom.SemAcquireImage(new Size(32, 24), 4, DetectorMode.All);
                Assert.Equal(PixelType.Unsigned8, image.Image.Encoding);
                Assert.Equal(24, image.Image.Height);
                Assert.Equal(AcquisitionType.Sem, image.Metadata.AcquisitionType);
                Assert.Equal(4, image.Metadata.Integrations);
                Assert.True(image.Metadata.IsBsdAllSegment());
                Assert.Equal(phenom.GetHFW() / 32, image.Metadata.PixelSize.Width, 15);
                // More than ten distinct byte values means the image shows structure, not a flat
                // field. After a stage step of 1e-4 in X the bytes must differ.
                Assert.True(Pixels(image.Image).Distinct().Count() > 10);
                phenom.MoveBy(1e-4, 0);
                Assert.NotEqual(Pixels(image.Image), Pixels(phenom.SemAcquireImage(new Size(32, 24), 4, DetectorMode.All).Image));
                // The extended call takes its detector from the scan parameters, and the metadata
                // reflects the North-South segment.
                Assert.True(phenom.SemAcquireImageEx(new ScanParamsEx(16, 16) { Detector = DetectorMode.NorthSouth }).Metadata.IsBsdNorthSouthSegment());
                // Only one asynchronous acquisition may be pending: a second Begin is refused with
                // Busy. The result can be fetched once, and a second fetch is refused.
                phenom.BeginSemAcquisition(new Size(16, 8), 1, DetectorMode.A);
                Assert.Equal(PhenomErrorCode.Busy, Refused(() => phenom.BeginSemAcquisition(new Size(16, 8), 1, DetectorMode.A)).Code);
                Assert.True(phenom.SemGetAcquisition().Metadata.IsBsdASegment());
                Refused(() => phenom.SemGetAcquisition());
                // An aborted acquisition leaves no result to fetch.
                phenom.BeginSemAcquisition(new Size(16, 8), 1, DetectorMode.A);
                phenom.AbortAcquisition();
                Refused(() => phenom.SemGetAcquisition());
                // The live image copy takes its width from the viewing mode set here.
                phenom.SetSemViewingMode(new SemViewingMode { ScanParams = new ScanParams { Size = new Size(40, 30), FrameCount = 1, Scale = 1 } });
                Assert.Equal(40, phenom.SemGetLiveImageCopy().Image.Width);
                // The estimate for four frames must be more than three times the one-frame
                // estimate for the same 512 by 512 scan.
                ScanParams scan = new ScanParams { Size = new Size(512, 512), FrameCount = 1, Scale = 1 };
                double one = phenom.GetSemAcquisitionTimeEstimate(scan, false);
                scan.FrameCount = 4;
                Assert.True(phenom.GetSemAcquisitionTimeEstimate(scan, false) > 3 * one);
                // A scan with zero width is reported as unsupported instead of throwing.
                Assert.False(phenom.SemIsSupportedScan(new SemViewingModeEx { ScanParams = new ScanParamsEx(0, 16) }));
                // Scan lines read back unchanged; the single line ends at X = 9.
                phenom.SetSemScanLines(new[] { new ScanLine { start = new Point(0, 0), end = new Point(9, 9) } });
                Assert.Equal(9, phenom.GetSemScanLines().Single().end.X);
                // In standby no live SEM image is available, so the copy is null.
                phenom.Standby();
                Assert.Null(phenom.SemGetLiveImageCopy());
            }
        }

        [Fact]
        public void SemOpticsFocusAndShiftTheBeam()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                double hfw = phenom.GetHFW(), wd = phenom.GetSemWD();
                // Doubling the working distance is expected to double the field width, within 12
                // decimals. The new maximum field width equals 0.4 times the original working
                // distance, which is 0.2 times the new one.
                phenom.SetSemWD(2 * wd);
                Assert.Equal(2 * wd, phenom.GetSemWD());
                Assert.Equal(2 * hfw, phenom.GetHFW(), 12);
                Assert.Equal(0.4 * wd, phenom.GetHFWRange().Max, 12);
                // This image is taken at the doubled working distance, which is left out of focus
                // on purpose, so it serves as the blurred reference.
                PhenomImage blurred = phenom.SemAcquireImage(new Size(64, 64), 16, DetectorMode.All);
                phenom.SetHFW(hfw);
                // Autofocus at the original field width is expected to bring the working distance
                // back to its starting value and leave a probe image behind.
                phenom.SemAutoFocus();
                Assert.Equal(wd, phenom.GetSemWD());
                Assert.NotNull(phenom.SemGetLastAutoProbeImage());
                // Both images are then taken at the same doubled field width, so only focus
                // differs. The focused one must show more distinct byte values.
                phenom.SetHFW(2 * hfw);
                Assert.True(Pixels(phenom.SemAcquireImage(new Size(64, 64), 16, DetectorMode.All).Image).Distinct().Count() > Pixels(blurred.Image).Distinct().Count());
                // A high tension above the allowed range is clamped to the range maximum, as is
                // the image shift X of 1 below.
                phenom.SetSemHighTension(30000);
                Assert.Equal(phenom.GetSemHighTensionRange().Max, phenom.GetSemHighTension());
                Assert.Equal(2e-3, phenom.GetSemWDRange().Min, 12);
                phenom.SetSemImageShift(new Vector2D(1, -1e-6));
                Assert.Equal(phenom.GetSemImageShiftRange().Max, phenom.GetSemImageShift().X);
                phenom.SetSemStigmate(new Vector2D(0.2, 0.1));
                // The auto routines are expected to reset the X part of the stigmator and of the
                // source tilt to exactly 0.
                phenom.SemAutoStigmate();
                Assert.Equal(0.0, phenom.GetSemStigmate().X);
                phenom.SetSemSourceTilt(new Vector2D(0.3, 0));
                phenom.SemAutoSourceTilt();
                Assert.Equal(0.0, phenom.GetSemSourceTilt().X);
                // Only the rotation and the tilt scan mode are read back; spot size, emission
                // current and degauss are only required not to throw.
                phenom.SetSemSpotSize(1);
                phenom.SemSetEmissionCurrent(80);
                phenom.SetSemRotation(0.5);
                phenom.SetSemTiltScanMode(TiltScanMode.On);
                phenom.SemDegauss();
                Assert.Equal(0.5, phenom.GetSemRotation());
                Assert.Equal(TiltScanMode.On, phenom.GetSemTiltScanMode());
                // The Faraday cup reading is positive while the beam is on. A persistent blank
                // drops it to exactly 0 and makes every image byte 0.
                double current = phenom.SemReadFaradayCupCurrent();
                Assert.True(current > 0 && phenom.SemGetFaradayCupInfo().Supported);
                phenom.SemBlankBeam();
                Assert.Equal(SemBlankState.Persistent, phenom.SemGetBlankBeamState());
                Assert.Equal(0.0, phenom.SemReadFaradayCupCurrent());
                Assert.Equal(0.0, Mean(phenom.SemAcquireImage(new Size(8, 8), 1, DetectorMode.All)));
                phenom.SemUnblankBeam();
                // New source statistics take the given id and start with zero burning hours.
                phenom.CreateNewSourceStatistics(42);
                Assert.Equal(42, phenom.GetSourceId());
                Assert.Equal(0, phenom.GetSourceBurningHours());
            }
        }

        [Fact]
        public void DetectorsAndContrastShapeTheSemImage()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                Size size = new Size(32, 32);
                // With brightness raised to 0.8, the mean grey level must rise by more than 30
                // over this baseline. Auto contrast and brightness then bring brightness back to
                // 0.5.
                double mean = Mean(phenom.SemAcquireImage(size, 1, DetectorMode.All));
                phenom.SetSemBrightness(0.8);
                Assert.True(Mean(phenom.SemAcquireImage(size, 1, DetectorMode.All)) > mean + 30);
                phenom.SemAutoContrastBrightness();
                Assert.Equal(0.5, phenom.GetSemBrightness(), 12);
                // SED imaging is refused until the SED has been enabled.
                Refused(() => phenom.SemAcquireImage(size, 1, DetectorMode.Sed));
                List<SedState> sed = new List<SedState>();
                phenom.SemSedStateChanged += sed.Add;
                // Enabling is asynchronous: the state is Enabling with time remaining. The wait
                // returns once the state is Enabled and the remaining time has reached 0.
                phenom.SemEnableSed();
                Assert.Equal(SedState.Enabling, phenom.SemGetSedState());
                Assert.True(phenom.SemGetRemainingTimeToEnableSed() > 0);
                phenom.SemWaitForSedEnabled();
                Assert.Equal(SedState.Enabled, phenom.SemGetSedState());
                Assert.Equal(0.0, phenom.SemGetRemainingTimeToEnableSed());
                // With the SED enabled, the SED image must differ from the all-segment BSD image
                // of the same size.
                Assert.NotEqual(Pixels(phenom.SemAcquireImage(size, 1, DetectorMode.All).Image), Pixels(phenom.SemAcquireImage(size, 1, DetectorMode.Sed).Image));
                // Mix factors are stored in the metadata of images taken in Mix mode; here the SED
                // share of 0.7 is read back.
                phenom.SemSetDetectorMixFactors(new DetectorMixFactors { Bsd = 0.3, Sed = 0.7 });
                Assert.Equal(0.7, phenom.SemAcquireImage(size, 1, DetectorMode.Mix).Metadata.SedMixFactor);
                phenom.SemDisableSed();
                Assert.Equal(SedState.Disabled, phenom.SemGetSedState());
                // Enable and disable each raise two state events, in this order.
                Assert.Equal(new[] { SedState.Enabling, SedState.Enabled, SedState.Disabling, SedState.Disabled }, sed.ToArray());
                // A BSD gain of 150 exceeds the range and is clamped to its maximum. The SED
                // offset and gamma are stored unchanged.
                phenom.SetSemBsdGain(150);
                phenom.SetSemSedOffset(-20);
                phenom.SetSemGamma(2);
                Assert.Equal(phenom.GetSemBsdGainRange().Max, phenom.GetSemBsdGain());
                Assert.Equal(-20, phenom.GetSemSedOffset());
                Assert.Equal(2, phenom.GetSemGamma());
                // Segments left out of the selection default to Off, and the image metadata
                // carries the current selection.
                phenom.SetStemSegmentSelection(new StemSegmentSelection { A = DetectorSegment.On, C = DetectorSegment.Invert });
                Assert.Equal(DetectorSegment.Invert, phenom.GetStemSegmentSelection().C);
                Assert.Equal(DetectorSegment.Off, phenom.SemAcquireImage(size, 1, DetectorMode.All).Metadata.StemSegmentSelection.B);
            }
        }

        [Fact]
        public void SpectraGrowWithTheAcquisitionTime()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // No spectrum exists before the first acquisition.
                Assert.Null(phenom.GetSpectrum());
                // A spectrum has 2048 channels with dispersion 10.0. Sums use long so the totals
                // cannot overflow.
                Spectrum one = phenom.AcquireSpectrum(1.0);
                Assert.Equal(2048, one.Count);
                Assert.Equal(10.0, one.Dispersion);
                long counts = one.Sum(c => (long)c);
                // Two seconds of live time must give twice the one-second count within plus or
                // minus 2048, about one count per channel. Two seconds of real time must give
                // fewer than twice the count.
                Assert.InRange(phenom.AcquireSpectrum(2.0, EdxTimeType.Live).Sum(c => (long)c), 2 * counts - 2048, 2 * counts + 2048);
                Assert.True(phenom.AcquireSpectrum(2.0, EdxTimeType.Real).Sum(c => (long)c) < 2 * counts);
                // Channel 650 is expected to hold more than twice the counts of channel 900.
                Assert.True(one.ToArray()[650] > 2 * one.ToArray()[900]);
                // A 60-second acquisition is stopped after about 50 ms. The partial spectrum must
                // be non-empty and smaller than the one-second total.
                phenom.StartAcquireSpectrum(60, EdxTimeType.Live);
                Assert.True(phenom.IsAcquiringSpectrum());
                System.Threading.Thread.Sleep(50);
                phenom.StopAcquireSpectrum();
                Assert.False(phenom.IsAcquiringSpectrum());
                long stopped = phenom.GetSpectrum().Sum(c => (long)c);
                Assert.True(stopped > 0 && stopped < counts);
                // Once the acquisition has stopped, blanking the source leaves the stored spectrum
                // unchanged.
                phenom.SemBlankSource();
                Assert.Equal(stopped, phenom.GetSpectrum().Sum(c => (long)c));
                Assert.True(phenom.CanResetSpectrometer());
                // A reset discards the stored spectrum, but the spectrometer object itself is
                // still returned.
                phenom.ResetSpectrometer();
                Assert.Null(phenom.GetSpectrum());
                Assert.NotNull(phenom.GetSpectrometer());
                // The pulse-processor value starts at 4e-6 and becomes 1e-6 after the preset is
                // selected.
                Assert.Equal(4e-6, phenom.LoadPulseProcessorSettings());
                phenom.SelectPulseProcessorPreset();
                Assert.Equal(1e-6, phenom.LoadPulseProcessorSettings());
                // Both the Edx and Eds spellings of the shadow-area check are exercised: a point
                // 12 mm off-centre in X lies in the shadow, while the centre does not.
                Assert.True(phenom.EdxIsInShadowArea(new PointD(-0.012, 0)));
                Assert.False(phenom.EdsIsInShadowArea(new PointD(0, 0)));
            }
        }

        [Fact]
        public void EventsCarryTheNewValues()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                // Every handler appends one field of its event to a single list, so the final
                // comparison checks both which events were raised and their order. Values are
                // boxed, so each expected literal must have the same type as the event field, for
                // example an int count or a double position.
                List<object> seen = new List<object>();
                phenom.StageModeAndPositionChanged += v => seen.Add(v.X);
                phenom.MultiStageActualsChanged += v => seen.Add(v.AxisPositions.Count);
                phenom.StageStrokeChanged += v => seen.Add(v.MaxX);
                phenom.MultiStageCapabilitiesChanged += v => seen.Add(v.Count);
                phenom.SemViewingModeChanged += v => seen.Add(v.ScanParams.Size);
                phenom.SemViewingModeExChanged += v => seen.Add(v.ScanParams.DwellTime);
                phenom.SemDetectorMixFactorsChanged += v => seen.Add(v.Sed);
                phenom.StemSegmentSelectionChanged += v => seen.Add(v.D);
                phenom.FieldWidthChanged += v => seen.Add(v);
                phenom.SemStigmateChanged += v => seen.Add(v.Y);
                phenom.SemSedStateChanged += v => seen.Add(v);
                phenom.OperationalModeChanged += v => seen.Add(v);
                phenom.NavCamViewingModeChanged += v => seen.Add(v.Width);
                phenom.SemWorkingDistanceRangeChanged += v => seen.Add(v.Min);
                // The move raises both the stage position event with X = 1e-3 and a multi-stage
                // actuals event with 2 axes. The XL holder then changes the stroke, with MaxX
                // 0.05, and the capabilities, now 3 axes.
                phenom.MoveTo(1e-3, 0);
                phenom.RegisterSampleHolder("XL", SampleHolderType.Xl1MotorizedHeight.ToString());
                phenom.SetSemViewingModeEx(new SemViewingModeEx { ScanParams = new ScanParamsEx(20, 10) { DwellTime = 1e-6 } });
                phenom.SemSetDetectorMixFactors(new DetectorMixFactors { Bsd = 0.1, Sed = 0.9 });
                phenom.SetStemSegmentSelection(new StemSegmentSelection { D = DetectorSegment.Invert });
                phenom.SetHFW(5e-5);
                phenom.SetSemStigmate(new Vector2D(0, 0.25));
                // Enabling the SED raises only Enabling here because nothing waits for it. The
                // NavCam move raises SelectingNavCam then LiveNavCam.
                phenom.SemEnableSed();
                phenom.MoveToNavCam();
                phenom.SetNavCamViewingMode(new Size(320, 240));
                // Changing the high tension to 10000 changes the working-distance range, whose new
                // minimum 1e-3 is the last expected entry.
                phenom.SetSemHighTension(10000);
                Assert.Equal(new object[] { 1e-3, 2, 0.05, 3, new Size(20, 10), 1e-6, 0.9, DetectorSegment.Invert, 5e-5, 0.25, SedState.Enabling,
                    OperationalMode.SelectingNavCam, OperationalMode.LiveNavCam, 320, 1e-3 }, seen);
            }
        }

        [Fact]
        public void AnEventIsRaisedOncePerChangeAndNotAfterUnsubscribing()
        {
            using (Phenom phenom = new Phenom("localhost"))
            {
                List<double> contrast = new List<double>();
                List<StageModeAndPosition> stage = new List<StageModeAndPosition>();
                // Handlers are stored in variables so that the same delegate instances can be
                // removed and added again later.
                SemContrastChangedHandler onContrast = contrast.Add;
                StageModeAndPositionChangedHandler onStage = stage.Add;
                phenom.SemContrastChanged += onContrast;
                phenom.StageModeAndPositionChanged += onStage;
                // Setting 0.7 twice raises one event, since the value did not change. Setting 7 is
                // clamped to 1.0 and raises a second event, giving 0.7 then 1.0.
                phenom.SetSemContrast(0.7);
                phenom.SetSemContrast(0.7);
                phenom.SetSemContrast(7);
                phenom.MoveTo(1e-3, 0);
                // After unsubscribing, the later contrast change and stage move must not reach the
                // lists, so the stage list keeps its single entry.
                phenom.SemContrastChanged -= onContrast;
                phenom.StageModeAndPositionChanged -= onStage;
                phenom.SetSemContrast(0.2);
                phenom.MoveTo(2e-3, 0);
                Assert.Equal(new[] { 0.7, 1.0 }, contrast);
                Assert.Single(stage);
                phenom.SemContrastChanged += onContrast;
                // After StopEvents, even a resubscribed handler receives nothing, yet the setter
                // still applies the new contrast, as the getter shows.
                phenom.StopEvents();
                phenom.SetSemContrast(0.4);
                Assert.Equal(2, contrast.Count);
                Assert.Equal(0.4, phenom.GetSemContrast());
            }
        }

        [Fact]
        public void DisposeDisconnectsOnceAndReleasesTheInstrument()
        {
            Phenom phenom = new Phenom("localhost");
            List<bool> connected = new List<bool>();
            phenom.ConnectedChanged += connected.Add;
            // Disposing twice must raise ConnectedChanged only once, with false, so the second
            // Dispose does nothing.
            phenom.Dispose();
            phenom.Dispose();
            Assert.Equal(new[] { false }, connected);
        }
    }
}
