using System;

namespace SydaLia.Net
{
    public partial class ComHandle
    {
        void __release() { throw new NotImplementedException(); }
    }

    public partial class GridSpectrumHandle
    {
        void __release() { throw new NotImplementedException(); }
    }

    public partial class NativeProjectHandle
    {
        void __release() { throw new NotImplementedException(); }
    }

    public partial class NativeSpectrumHandle
    {
        void __release() { throw new NotImplementedException(); }
    }

    public partial class AsbestFiberDataHandle
    {
        void zal() { throw new NotImplementedException(); }
    }

    public partial class AsbestFilterInfoHandle
    {
        void zau() { throw new NotImplementedException(); }
    }

    public partial class MeasurementHandle
    {
        void DeletePointer() { throw new NotImplementedException(); }
    }

    public partial class ProjectHandle
    {
        void DeletePointer() { throw new NotImplementedException(); }
    }
    public partial class SpectrometerCalibrationHandle
    {
        void yyd() { throw new NotImplementedException(); }
    }
}
