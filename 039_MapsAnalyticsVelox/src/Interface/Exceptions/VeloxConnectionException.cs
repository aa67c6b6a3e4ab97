/*
 * Defines an exception that derives directly from Exception, not VeloxException, with a
 * message-only and a message-plus-inner constructor.
 */
using System;

namespace Maps.Analytics.Velox.Interface.Exceptions
{
    public class VeloxConnectionException : Exception
    {
        public VeloxConnectionException(string msg) : base(msg)
        {

        }

        public VeloxConnectionException(string msg, Exception exception) : base(msg, exception)
        {

        }
    }
}
