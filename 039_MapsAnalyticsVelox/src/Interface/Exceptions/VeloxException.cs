/*
 * Base exception type whose inner exception is optional and defaults to null.
 */
using System;

namespace Maps.Analytics.Velox.Interface.Exceptions
{
    public class VeloxException : Exception
    {
        public VeloxException(string msg, Exception innerException = null)
            : base(msg, innerException)
        {

        }
    }
}
