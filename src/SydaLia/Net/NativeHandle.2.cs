using System;

namespace SydaLia.Net
{
    public partial class NativeHandle
    {
        private void Cleanup()
        {
            throw new NotImplementedException();
        }
    }
}
