/*
 * Two exception types derived from ApplicationException, so callers can catch these failures apart
 * from others and keep the lower-level exception as the inner cause.
 */
using System;

namespace NorbeLio
{
    public class CIHDWSException: ApplicationException
    {
        public CIHDWSException() { }
        public CIHDWSException(string strMessage)
            : base(strMessage)
        {
        }
        public CIHDWSException(string strMessage, Exception innerException)
            : base(strMessage, innerException)
        {
        }
    }

    public class CIHDCAException : ApplicationException
    {
        public CIHDCAException() { }
        /// <summary>
        /// This is the only constructor of this type that takes a message.
        /// </summary>
        public CIHDCAException(string strMessage, Exception innerException)
            : base(strMessage, innerException)
        {
        }
    }
}
