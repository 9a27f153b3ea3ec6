using System;

namespace SydaLia.Net
{
    internal partial class MeasurementEnumerator
    {
        public virtual RoughnessReconstruction.Measurement Current
        {
            get { throw new NotImplementedException(); }
        }

        public virtual bool MoveNext()
        {
            throw new NotImplementedException();
        }
    }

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
