/*
 * Adapts the program's static Log to the ILogger interface by forwarding each call with its
 * arguments unchanged. Trace and the severity-taking Write overloads pass severity straight
 * through, while the overloads without it get different handling.
 */
using System;
using Maps.Logging;
using Maps.Logging.Interfaces;

namespace Maps
{
    /// <summary>
    /// The program's logger for the components that take a Maps.Logging <see cref="ILogger"/> (the licence service):
    /// each message goes through <see cref="Log"/> to the program's logs.
    /// </summary>
    internal sealed class HostLogger : ILogger
    {
        public void Trace(string message, LogSeverity severity)
        {
            Log.Write(message, severity);
        }

        /// <summary>
        /// With no severity given, the message is logged as Information.
        /// </summary>
        public void Write(string message)
        {
            Log.Write(message, LogSeverity.Information);
        }

        public void Write(string message, LogSeverity severity)
        {
            Log.Write(message, severity);
        }

        /// <summary>
        /// exception.ToString() carries the type, message, inner exceptions and stack trace into
        /// one log message.
        /// </summary>
        public void Write(Exception exception, LogSeverity severity)
        {
            Log.Write(exception.ToString(), severity);
        }

        public void Write(string message, LogSeverity severity, string category)
        {
            Log.Write(message, severity, category);
        }

        public void Write(string message, string category, string originator)
        {
            Log.Write(message, category, originator);
        }

        public void Write(string message, LogSeverity severity, string category, string originator)
        {
            Log.Write(message, severity, category, originator);
        }

        public void WriteException(string message, string category, string originator, Exception exceptionToHandle)
        {
            Log.WriteException(message, category, originator, exceptionToHandle);
        }
    }
}
