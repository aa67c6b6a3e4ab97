using System;
using System.Runtime.InteropServices;

namespace TemApp.Core.Utilities.Extensions
{
    /// <summary>
    /// Calls into COM servers: a <see cref="COMException"/> of the call is turned into the caller's
    /// own exception type, whose message comes from the given function. Other exceptions pass.
    /// </summary>
    public static class COMUtils
    {
        public static T Try<T>(Func<T> call, Type exceptionType, Func<Exception, string> message)
        {
            try
            {
                return call();
            }
            catch (COMException e)
            {
                throw Wrap(e, exceptionType, message);
            }
        }

        public static void Try(Action call, Type exceptionType, Func<Exception, string> message)
        {
            try
            {
                call();
            }
            catch (COMException e)
            {
                throw Wrap(e, exceptionType, message);
            }
        }

        /// <summary>The exception type must have a (string, Exception) constructor.</summary>
        private static Exception Wrap(COMException e, Type exceptionType, Func<Exception, string> message)
        {
            var text = message != null ? message(e) : e.Message;
            return (Exception)Activator.CreateInstance(exceptionType, text, e);
        }
    }
}
