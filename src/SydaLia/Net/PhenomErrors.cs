/*
 * Defines integer status codes and two exception types. PhenomException carries one of these
 * integer codes along with its message, exposed read-only through Code. LicenseException carries
 * only a message.
 */
using System;

namespace SydaLia.Net
{
    public static class PhenomErrorCode
    {
        public static int Ok = 0;
        public static int Fail = 1;
        public static int Busy = 2;
        public static int CommunicationError = 3;
        public static int Clipped = 4;
        public static int Uncalibrated = 5;
        public static int AccessDenied = -13;
        public static int Exclusive = -16;
        public static int InvalidAddress = -22;
        public static int Unreachable = -1000;
        public static int NoResponse = -19;
        /// <summary>
        /// Has the same value as Fail, so a code of 1 compared against either field matches both.
        /// </summary>
        public static int WrongVersion = 1;
        public static int Other = -1;
    }

    public class PhenomException : Exception
    {
        private int m_code;

        /// <summary>
        /// The code is stored as given and is not checked against the PhenomErrorCode values.
        /// </summary>
        public PhenomException(int code, string message)
          : base(message)
        {
            this.m_code = code;
        }

        public int Code
        {
            get
            {
                return this.m_code;
            }
        }
    }

    public class LicenseException : Exception
    {
        public LicenseException(string message)
          : base(message)
        {
        }
    }
}
