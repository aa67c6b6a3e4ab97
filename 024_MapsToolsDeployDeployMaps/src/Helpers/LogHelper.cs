/*
 * Writes timestamped lines to one log file through a single shared instance, which also serves as
 * the ILogger handed to other code. Initialize replaces any existing file at the path and opens it
 * for appending. Every Write overload funnels into the four-argument version, which throws until
 * Initialize has run and again after Close. Callers open the log before a unit of work and close
 * it afterwards, and a second Initialize closes the previous stream first.
 */
using System;
using System.IO;
using Maps.Logging.Interfaces;

namespace Maps.Tools.Deploy.DeployMaps.Helpers
{
    public class LogHelper : ILogger
    {
        /// <summary>
        /// Shared by all callers in the process, so one Initialize or Close affects everyone who
        /// writes through it.
        /// </summary>
        public static LogHelper Instance = new LogHelper();
        private StreamWriter stream;
        
        public void Initialize(string logPath)
        {
            if (File.Exists(logPath))
            {
                File.Delete(logPath);
            }

            if (!Directory.Exists(Path.GetDirectoryName(logPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logPath));
            }

            // Writes the closing line into any stream still open from an earlier Initialize before
            // that stream is replaced.
            Close();

            File.Create(logPath).Close();
            stream = File.AppendText(logPath);

            Write("Log opened.");
        }

        public void Close()
        {
            if (stream != null)
            {
                Write("Log Closed.");
                stream.Close();
            }
            stream = null;
        }
        
        #region ILogger Members

        public void Trace(string message, Maps.Logging.LogSeverity severity)
        {
            Write(message, severity);
        }
        
        public void Write(string message)
        {
            Write(message, Maps.Logging.LogSeverity.Information, "All", string.Empty);
        }

        public void Write(string message, Maps.Logging.LogSeverity severity)
        {
            Write(message, severity, "All", string.Empty);
        }

        public void Write(Exception exception, Maps.Logging.LogSeverity severity)
        {
            Write(exception.ToString(), severity);
        }

        public void Write(string message, Maps.Logging.LogSeverity severity, string category)
        {
            Write(message, severity, category, string.Empty);
        }

        public void Write(string message, string category, string originator)
        {
            Write(message, Maps.Logging.LogSeverity.Information, category, originator);
        }

        public void Write(string message, Maps.Logging.LogSeverity severity, string category, string originator)
        {
            // Writing before Initialize or after Close throws instead of silently dropping the
            // message.
            if (stream == null)
            {
                throw new InvalidOperationException("Logger is not initialized.");
            }

            // Locking on the writer serialises concurrent writes so that lines from different
            // threads do not interleave.
            lock (stream)
            {
                // Each line holds the local time to milliseconds, the category in parentheses, the
                // severity in brackets, and then the message.
                stream.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} ({1}) [{2}] {3}", DateTime.Now, category, severity, message));
            }
        }

        public void WriteException(string message, string category, string originator, Exception exceptionToHandle)
        {
            Write(message + " Exception: " + exceptionToHandle.ToString(), Maps.Logging.LogSeverity.Error, category, originator);
        }

        #endregion ILogger Members
    }
}
