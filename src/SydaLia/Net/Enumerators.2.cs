using System;

namespace SydaLia.Net
{
    internal partial class HistogramEnumerator
    {
        public virtual int Current
        {
            get { throw new NotImplementedException(); }
        }

        public virtual bool MoveNext()
        {
            throw new NotImplementedException();
        }
    }
}
