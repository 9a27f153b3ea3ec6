// Stand-in for the native Phenom client of the SydaLia C++ library: conversions of
// the instrument's native values and the boost binders that deliver its events.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static SydaLia.Net.InstrumentMode ToManaged(SydaLia.InstrumentMode value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.OperationalMode ToManaged(SydaLia.OperationalMode value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.SemMode ToManaged(SydaLia.SemMode value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.PointD ToManaged(NativePoint2D value) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.Net.Vector2D ToManaged(NativePoint2D* value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.DoorStatus ToManaged(SydaLia.DoorStatus value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.NavCamMode ToManaged(SydaLia.NavCamMode value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.Size ToManaged(NativeSize value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.RangeD ToManaged(NativeRangeD value) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.Net.DetectorMixFactors ToManaged(SydaLia.DetectorMixFactors* value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.SampleHolderState ToManaged(SydaLia.SampleHolderStatus value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.VacuumChargeReduction ToManaged(SydaLia.VacuumChargeReduction value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.SedState ToManaged(SydaLia.SedState value) { throw new NotImplementedException(); }
    internal static unsafe ICollection<SydaLia.Net.MultiStageAxisCapability> ToManaged(std.Block24Item16* value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.PowerManagementStatus ToManaged(SydaLia.PowerManagementStatus value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.BackupSupplyStatus ToManaged(SydaLia.BackupSupplyStatus value) { throw new NotImplementedException(); }
    internal static SydaLia.Net.SemBlankState ToManaged(SydaLia.SemBlankState value) { throw new NotImplementedException(); }
    internal static unsafe SydaLia.Net.StemSegmentSelection ToManaged(SydaLia.StemSegmentSelection* value) { throw new NotImplementedException(); }
    internal static unsafe void kid(SydaLia.ProjectionMatrix* self, double a11, double a12, double a13, double a21, double a22, double a23, double a31, double a32, double a33) { throw new NotImplementedException(); }
    internal static unsafe void rvq(boost.Bind.Buffer16Slot04* binder, SydaLia.StemSegmentSelection* value) { throw new NotImplementedException(); }
    internal static unsafe void rvr(boost.Bind.BindBlock16_20* binder, SydaLia.SemViewingModeEx* value) { throw new NotImplementedException(); }
    internal static unsafe void rvw(boost.Bind.Buffer16Slot23* binder, std.Block24Item16* value) { throw new NotImplementedException(); }
    internal static unsafe void rvx(boost.Bind.BindBlock16_15* binder, SydaLia.MultiStageActuals* value) { throw new NotImplementedException(); }
    internal static unsafe void rwd(boost.Bind.BindBlock16_12* binder, SydaLia.DetectorMixFactors* value) { throw new NotImplementedException(); }
    internal static unsafe void rwe(boost.Bind.BindBlock16_19* binder, SydaLia.SemViewingMode* value) { throw new NotImplementedException(); }
    internal static unsafe void rwm(boost.Bind.Buffer16Slot03* binder, SydaLia.StageStroke* value) { throw new NotImplementedException(); }
    internal static unsafe void rwn(boost.Bind.Buffer16Slot02* binder, SydaLia.StageModeAndPosition* value) { throw new NotImplementedException(); }
    internal static unsafe void rtb(boost.Bind.BindBlock16_11* binder) { throw new NotImplementedException(); }
    internal static unsafe void ltp(boost.InlineBlock16_106* connection) { throw new NotImplementedException(); }
    internal static unsafe void mhw(std.Block24Item16* capabilities) { throw new NotImplementedException(); }
    internal static unsafe void qrp(std.Block24Item32* slot) { throw new NotImplementedException(); }
    internal static void qrp(ulong slot) { throw new NotImplementedException(); }
    internal static unsafe void qrn(boost.bym* node) { throw new NotImplementedException(); }
}

namespace SydaLia
{
    internal static unsafe partial class NativeMethods
    {
        internal static void CopyLoginEvent(SydaLia.LoginEvent* destination, SydaLia.LoginEvent* source) { throw new NotImplementedException(); }
    }
}
