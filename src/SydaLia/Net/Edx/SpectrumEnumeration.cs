using System;
using System.Collections.Generic;

namespace SydaLia.Net.Edx
{
    public partial class GridSpectrumView
    {
        public IEnumerator<int> GetEnumerator() { throw new NotImplementedException(); }
    }

    public partial class LineSpectrumView
    {
        public IEnumerator<int> GetEnumerator() { throw new NotImplementedException(); }
    }

    namespace ak
    {
        partial class EnumeratorIdx
        {
            public virtual int Current { get { throw new NotImplementedException(); } }
            public virtual bool MoveNext() { throw new NotImplementedException(); }
        }
    }

    namespace al
    {
        partial class EnumeratorIdx
        {
            public virtual int Current { get { throw new NotImplementedException(); } }
            public virtual bool MoveNext() { throw new NotImplementedException(); }
        }
    }

    namespace am
    {
        partial class EnumeratorIdx
        {
            public virtual int Current { get { throw new NotImplementedException(); } }
            public virtual bool MoveNext() { throw new NotImplementedException(); }
        }
    }
}

namespace SydaLia.Net
{
    partial class ElementEnumerator
    {
        public virtual bool MoveNext() { throw new NotImplementedException(); }
    }
}

namespace SydaLia.Net.RoughnessReconstruction
{
    public partial class MeasurementLines
    {
        public IEnumerator<LineD> GetEnumerator() { throw new NotImplementedException(); }
    }

    public partial class ProjectMeasurements
    {
        public IEnumerator<Measurement> GetEnumerator() { throw new NotImplementedException(); }
    }
}
