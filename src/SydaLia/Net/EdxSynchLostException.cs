/*
 * Adds only a distinct type beneath EdxException, so handlers can catch it separately.
 */
namespace SydaLia
{
    namespace Net
    {
        public class EdxSynchLostException : EdxException
        {
            public EdxSynchLostException(string message) : base(message)
            {
            }
        }
    }
}
