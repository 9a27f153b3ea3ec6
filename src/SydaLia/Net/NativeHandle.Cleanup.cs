/*
 * Frees the native object in m_p once, then clears it so repeated calls do nothing.
 */
using System;

namespace SydaLia.Net
{
    public partial class NativeHandle
    {
        private unsafe void Cleanup()
        {
            if (m_p != null)
            {
                SydaLia.Phenom.Destroy(m_p);
                m_p = null;
            }
        }
    }
}
