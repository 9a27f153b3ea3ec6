/*
 * Message-only exception; catching it also catches EdxSynchLostException.
 */
using System;

namespace SydaLia
{
    namespace Net
    {
        public class EdxException : System.Exception
        {
            public EdxException(string message) : base(message)
            {
            }
        }
    }
}
