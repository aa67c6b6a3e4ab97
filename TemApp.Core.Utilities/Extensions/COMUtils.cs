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

        /// <summary>
        /// Releases a COM object's runtime wrapper and returns the count left; an object that is not
        /// a COM object (a managed server's own object) holds no wrapper and returns 0.
        /// </summary>
        public static int ReleaseCOMInstance(this object instance)
        {
            return instance != null && Marshal.IsComObject(instance) ? Marshal.ReleaseComObject(instance) : 0;
        }

        /// <summary>The exception type must have a (string, Exception) constructor.</summary>
        private static Exception Wrap(COMException e, Type exceptionType, Func<Exception, string> message)
        {
            var text = message != null ? message(e) : e.Message;
            return (Exception)Activator.CreateInstance(exceptionType, text, e);
        }
    }
}
