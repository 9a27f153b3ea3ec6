using System;
using System.Collections.Generic;

namespace SydaLia.Net
{
    public partial class Histogram
    {
        public IEnumerator<int> GetEnumerator()
        {
            throw new NotImplementedException();
        }
    }
}
