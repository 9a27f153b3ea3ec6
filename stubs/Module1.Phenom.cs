// Stand-in for the native Phenom client of the SydaLia C++ library: conversions of the
// instrument's native values to and from the managed ones, and the boost binders that deliver its
// events (the bound thunk keeps the gcroot<SydaLia::Net::Phenom> at offset 8).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SydaLia.Net;

internal partial class Module1
{
    internal static SydaLia.Net.InstrumentMode ToManaged(SydaLia.InstrumentMode value) { return (SydaLia.Net.InstrumentMode)value; }
    internal static SydaLia.Net.OperationalMode ToManaged(SydaLia.OperationalMode value) { return (SydaLia.Net.OperationalMode)value; }
    internal static SydaLia.Net.SemMode ToManaged(SydaLia.SemMode value) { return (SydaLia.Net.SemMode)value; }
    internal static SydaLia.Net.DoorStatus ToManaged(SydaLia.DoorStatus value) { return (SydaLia.Net.DoorStatus)value; }
    internal static SydaLia.Net.NavCamMode ToManaged(SydaLia.NavCamMode value) { return (SydaLia.Net.NavCamMode)value; }
    internal static SydaLia.Net.SampleHolderState ToManaged(SydaLia.SampleHolderStatus value) { return (SydaLia.Net.SampleHolderState)value; }

    internal static SydaLia.Net.VacuumChargeReduction ToManaged(SydaLia.VacuumChargeReduction value)
    {
        return (SydaLia.Net.VacuumChargeReduction)value;
    }

    internal static SydaLia.Net.SedState ToManaged(SydaLia.SedState value) { return (SydaLia.Net.SedState)value; }

    internal static SydaLia.Net.PowerManagementStatus ToManaged(SydaLia.PowerManagementStatus value)
    {
        return (SydaLia.Net.PowerManagementStatus)value;
    }

    internal static SydaLia.Net.BackupSupplyStatus ToManaged(SydaLia.BackupSupplyStatus value) { return (SydaLia.Net.BackupSupplyStatus)value; }
    internal static SydaLia.Net.SemBlankState ToManaged(SydaLia.SemBlankState value) { return (SydaLia.Net.SemBlankState)value; }
    internal static SydaLia.InstrumentMode ToNative(SydaLia.Net.InstrumentMode value) { return (SydaLia.InstrumentMode)value; }
    internal static SydaLia.VacuumChargeReduction ToNative(SydaLia.Net.VacuumChargeReduction value) { return (SydaLia.VacuumChargeReduction)value; }

    internal static PointD ToManaged(NativePoint2D value) { return new PointD(value.X, value.Y); }
    internal static unsafe Vector2D ToManaged(NativePoint2D* value) { return new Vector2D(value->X, value->Y); }
    internal static SydaLia.Net.Size ToManaged(NativeSize value) { return new SydaLia.Net.Size(value.Width, value.Height); }
    internal static RangeD ToManaged(NativeRangeD value) { return new RangeD(value.Min, value.Max); }

    internal static NativePoint2D ToNative(double x, double y)
    {
        NativePoint2D point;
        point.X = x;
        point.Y = y;
        return point;
    }

    internal static NativePoint2D ToNative(PointD value) { return ToNative(value.X, value.Y); }
    internal static NativePoint2D ToNative(Vector2D value) { return ToNative(value.X, value.Y); }

    internal static NativeSize ToNative(SydaLia.Net.Size value)
    {
        NativeSize size;
        size.Width = value.Width;
        size.Height = value.Height;
        return size;
    }

    internal static unsafe SydaLia.Net.DetectorMixFactors ToManaged(SydaLia.DetectorMixFactors* value)
    {
        return new SydaLia.Net.DetectorMixFactors { Bsd = value->Bsd, Sed = value->Sed };
    }

    internal static SydaLia.DetectorMixFactors ToNative(SydaLia.Net.DetectorMixFactors value)
    {
        SydaLia.DetectorMixFactors mix;
        mix.Bsd = value.Bsd;
        mix.Sed = value.Sed;
        return mix;
    }

    internal static unsafe SydaLia.Net.StemSegmentSelection ToManaged(SydaLia.StemSegmentSelection* value)
    {
        return new SydaLia.Net.StemSegmentSelection { A = (DetectorSegment)value->A, B = (DetectorSegment)value->B, C = (DetectorSegment)value->C, D = (DetectorSegment)value->D };
    }

    internal static SydaLia.StemSegmentSelection ToNative(SydaLia.Net.StemSegmentSelection value)
    {
        SydaLia.StemSegmentSelection selection;
        selection.A = (int)value.A;
        selection.B = (int)value.B;
        selection.C = (int)value.C;
        selection.D = (int)value.D;
        return selection;
    }

    internal static unsafe SydaLia.Net.StageModeAndPosition ToManaged(SydaLia.StageModeAndPosition* value)
    {
        return new SydaLia.Net.StageModeAndPosition { X = value->X, Y = value->Y, IsMoving = value->IsMoving, Rotation = value->Rotation, Tilt = value->Tilt, Z = value->Z };
    }

    internal static unsafe SydaLia.Net.StageStroke ToManaged(SydaLia.StageStroke* value)
    {
        return new SydaLia.Net.StageStroke { MinX = value->MinX, MaxX = value->MaxX, MinY = value->MinY, MaxY = value->MaxY };
    }

    internal static unsafe SydaLia.Net.InstrumentHealth ToManaged(SydaLia.InstrumentHealth* value)
    {
        // the same flags in the same order
        return *(SydaLia.Net.InstrumentHealth*)value;
    }

    internal static unsafe SydaLia.Net.ProjectionMatrix ToManaged(SydaLia.ProjectionMatrix* value)
    {
        return new SydaLia.Net.ProjectionMatrix
        {
            X0_Y0 = value->A11, X0_Y1 = value->A12, X0_Y2 = value->A13,
            X1_Y0 = value->A21, X1_Y1 = value->A22, X1_Y2 = value->A23,
            X2_Y0 = value->A31, X2_Y1 = value->A32, X2_Y2 = value->A33
        };
    }

    internal static unsafe SydaLia.Net.SemViewingMode ToManaged(SydaLia.SemViewingMode* value)
    {
        return new SydaLia.Net.SemViewingMode
        {
            ScanParams = new ScanParams
            {
                Size = ToManaged(value->Size), FrameCount = value->FrameCount, Detector = (DetectorMode)value->Detector,
                Hdr = value->Hdr, Center = ToManaged(value->Center), Scale = value->Scale
            }
        };
    }

    internal static unsafe SydaLia.Net.SemViewingModeEx ToManaged(SydaLia.SemViewingModeEx* value)
    {
        ScanParams basic = ToManaged(&value->Mode).ScanParams;
        return new SydaLia.Net.SemViewingModeEx
        {
            ScanParams = new ScanParamsEx
            {
                Size = basic.Size, FrameCount = basic.FrameCount, Detector = basic.Detector, Hdr = basic.Hdr, Center = basic.Center,
                Scale = basic.Scale, Interlace = value->Interlace, DwellTime = value->DwellTime, TmpLock = value->TmpLock,
                ExtClockMode = (ScanExtClockMode)value->ExtClockMode, DriftCorrect = (DriftCorrection)value->DriftCorrect
            }
        };
    }

    internal static SydaLia.SemViewingMode ToNative(SydaLia.Net.SemViewingMode value)
    {
        ScanParams p = value.ScanParams;
        SydaLia.SemViewingMode mode;
        mode.Size = ToNative(p.Size);
        mode.FrameCount = p.FrameCount;
        mode.Detector = (int)p.Detector;
        mode.Hdr = p.Hdr;
        mode.Center = ToNative(p.Center);
        mode.Scale = p.Scale;
        return mode;
    }

    internal static SydaLia.SemViewingModeEx ToNative(SydaLia.Net.SemViewingModeEx value)
    {
        ScanParamsEx p = value.ScanParams;
        SydaLia.SemViewingModeEx mode;
        mode.Mode = ToNative(new SydaLia.Net.SemViewingMode { ScanParams = new ScanParams { Size = p.Size, FrameCount = p.FrameCount, Detector = p.Detector, Hdr = p.Hdr, Center = p.Center, Scale = p.Scale } });
        mode.Interlace = p.Interlace;
        mode.DwellTime = p.DwellTime;
        mode.TmpLock = p.TmpLock;
        mode.ExtClockMode = (int)p.ExtClockMode;
        mode.DriftCorrect = (int)p.DriftCorrect;
        return mode;
    }

    internal static SydaLia.MultiStageAxisPosition ToNative(MultiStageAxisPosition value)
    {
        SydaLia.MultiStageAxisPosition position;
        position.Id = (int)value.Id;
        position.Position = value.Position;
        return position;
    }

    internal static unsafe SydaLia.Net.MultiStageActuals ToManaged(SydaLia.MultiStageActuals* value)
    {
        List<MultiStageAxisPosition> positions = new List<MultiStageAxisPosition>();
        for (SydaLia.MultiStageAxisPosition* p = value->First; p != value->Last; p++)
        {
            positions.Add(new MultiStageAxisPosition { Id = (MultiStageAxisId)p->Id, Position = p->Position });
        }
        return new SydaLia.Net.MultiStageActuals { IsMoving = value->IsMoving, AxisPositions = positions };
    }

    internal static unsafe void Destroy(SydaLia.MultiStageActuals* self)
    {
        delete(self->First, (ulong)((byte*)self->End - (byte*)self->First));
        self->First = self->Last = self->End = null;
    }

    internal static unsafe ICollection<MultiStageAxisCapability> ToManaged(std.MultiStageAxisCapabilityVector* value)
    {
        List<MultiStageAxisCapability> capabilities = new List<MultiStageAxisCapability>();
        for (SydaLia.MultiStageAxisCapability* p = value->First; p != value->Last; p++)
        {
            capabilities.Add(new MultiStageAxisCapability { Id = (MultiStageAxisId)p->Id, Range = ToManaged(p->Range) });
        }
        return capabilities;
    }

    internal static unsafe std.MultiStageAxisCapabilityVector ToNative(List<SydaLia.MultiStageAxisCapability> value)
    {
        std.MultiStageAxisCapabilityVector vector;
        vector.First = (SydaLia.MultiStageAxisCapability*)@new((ulong)(sizeof(SydaLia.MultiStageAxisCapability) * value.Count));
        vector.Last = vector.End = vector.First + value.Count;
        for (int i = 0; i < value.Count; i++)
        {
            vector.First[i] = value[i];
        }
        return vector;
    }

    // ~vector<MultiStageAxisCapability>()
    internal static unsafe void DestroyAxisCapabilities(std.MultiStageAxisCapabilityVector* capabilities)
    {
        delete(capabilities->First, (ulong)((byte*)capabilities->End - (byte*)capabilities->First));
        capabilities->First = capabilities->Last = capabilities->End = null;
    }

    // SydaLia::LoginEvent: [0] time (ticks), [8] user name (UTF-16, owned), [40] type
    internal static unsafe void InitLoginEvent(SydaLia.LoginEvent* self, SydaLia.Net.LoginEvent value)
    {
        *(long*)self = value.Time.Ticks;
        *(IntPtr*)((byte*)self + 8) = Marshal.StringToHGlobalUni(value.UserName);
        *(int*)((byte*)self + 40) = (int)value.Type;
    }

    internal static unsafe void Destroy(SydaLia.LoginEvent* self)
    {
        Marshal.FreeHGlobal(*(IntPtr*)((byte*)self + 8));
        *(IntPtr*)((byte*)self + 8) = IntPtr.Zero;
    }

    internal static unsafe SydaLia.Net.LoginEvent ToManaged(SydaLia.LoginEvent* value)
    {
        return new SydaLia.Net.LoginEvent
        {
            Time = new DateTime(*(long*)value), UserName = Marshal.PtrToStringUni(*(IntPtr*)((byte*)value + 8)), Type = (LoginEventType)(*(int*)((byte*)value + 40))
        };
    }

    // ProjectionMatrix(a11, ..., a33)
    internal static unsafe void InitProjectionMatrix(SydaLia.ProjectionMatrix* self, double a11, double a12, double a13, double a21, double a22, double a23, double a31, double a32, double a33)
    {
        self->A11 = a11;
        self->A12 = a12;
        self->A13 = a13;
        self->A21 = a21;
        self->A22 = a22;
        self->A23 = a23;
        self->A31 = a31;
        self->A32 = a32;
        self->A33 = a33;
    }

    // the bound thunks: call the handler of the Phenom whose gcroot the binder holds
    internal static unsafe void Invoke(boost.Bind.StemSegmentSelectionBinder* binder, SydaLia.StemSegmentSelection* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnStemSegmentSelectionChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.SemViewingModeExBinder* binder, SydaLia.SemViewingModeEx* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnSemViewingModeExChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.MultiStageCapabilitiesBinder* binder, std.MultiStageAxisCapabilityVector* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnMultiStageCapabilitiesChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.MultiStageActualsBinder* binder, SydaLia.MultiStageActuals* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnMultiStageActualsChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.DetectorMixFactorsBinder* binder, SydaLia.DetectorMixFactors* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnSemDetectorMixFactorsChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.SemViewingModeBinder* binder, SydaLia.SemViewingMode* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnSemViewingModeChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.StageStrokeBinder* binder, SydaLia.StageStroke* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnStageStrokeChanged(value);
    }

    internal static unsafe void Invoke(boost.Bind.StageModeAndPositionBinder* binder, SydaLia.StageModeAndPosition* value)
    {
        GetPhenom((PhenomHandle*)((byte*)binder + 8)).OnStageModeAndPositionChanged(value);
    }

    // ~bind_t(): releases the gcroot the binder holds
    internal static unsafe void Destroy(boost.Bind.BindBlock16_11* binder)
    {
        if (*(long*)((byte*)binder + 8) != 0L)
        {
            FreePhenomHandle((PhenomHandle*)((byte*)binder + 8));
        }
    }

    // connection::disconnect(), slot and binding node releases: the stand-in signal state holds nothing
    internal static unsafe void Disconnect(boost.InlineBlock16_106* connection) { }
    internal static unsafe void ReleaseSlot(std.Block24Item32* slot) { }
    internal static void ReleaseSlot(ulong slot) { }
    internal static unsafe void ReleaseBinding(boost.bym* node) { }
}

namespace SydaLia
{
    internal static unsafe partial class NativeMethods
    {
        // LoginEvent(const LoginEvent&)
        internal static void CopyLoginEvent(SydaLia.LoginEvent* destination, SydaLia.LoginEvent* source)
        {
            Module1.InitLoginEvent(destination, Module1.ToManaged(source));
        }
    }
}
