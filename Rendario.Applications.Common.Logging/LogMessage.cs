/*
 * Turns each message of one class into a single trace line. A LogMessage builds two Channel
 * objects that share its originator and class name. Each channel call passes a level, the
 * channel's audience name, an optional method and the text to the private Write, which assembles
 * and emits the line.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace Rendario.Applications.Common.Logging
{
    /// <summary>
    /// Writes the messages of one class to the process trace (System.Diagnostics.Trace), one line
    /// each: time, level, audience, originator, class, method and text. The listeners of the trace
    /// decide where the lines go.
    /// </summary>
    public class LogMessage : ILogMessage
    {
        public LogMessage(string originator, Type type)
        {
            Originator = originator;
            // A null type gives an empty class name rather than an exception.
            Source = type?.Name ?? string.Empty;
            Developer1 = new Channel(this, "Developer1");
            Developer2 = new Channel(this, "Developer2");
        }

        public string Originator { get; }

        public string Source { get; }

        public ILogChannel Developer1 { get; }

        public ILogChannel Developer2 { get; }

        private void Write(string level, string audience, string method, string text)
        {
            // Without a method the line names only the class, e.g. "Scanner"; with method "Init"
            // it shows "Scanner.Init".
            var where = string.IsNullOrEmpty(method) ? Source : Source + "." + method;
            // The invariant culture keeps timestamps and formatted numbers the same whatever the
            // thread's culture; DateTime.Now gives local time.
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2} [{3}] {4}: {5}",
                DateTime.Now, level, audience, Originator, where, text));
        }

        private sealed class Channel : ILogChannel
        {
            private readonly LogMessage _owner;
            private readonly string _audience;

            public Channel(LogMessage owner, string audience)
            {
                _owner = owner;
                _audience = audience;
            }

            public void Information(string message) => _owner.Write("INFO", _audience, null, message);

            public void Information(string method, string message, params object[] args) =>
                _owner.Write("INFO", _audience, method, Format(message, args));

            public void Warning(string message) => _owner.Write("WARN", _audience, null, message);

            public void Error(string message) => _owner.Write("ERROR", _audience, null, message);

            public void Error(string method, string message, params object[] args) =>
                _owner.Write("ERROR", _audience, method, Format(message, args));

            /// <summary>
            /// The exception's ToString, with its type, message and stack trace, follows on a new
            /// line; a null exception adds only the line break.
            /// </summary>
            public void Exception(string message, Exception exception) =>
                _owner.Write("ERROR", _audience, null, message + Environment.NewLine + exception);

            /// <summary>
            /// Without arguments the text is written as given, so braces in it are not parsed; with
            /// arguments, a string that is not a valid composite format throws FormatException.
            /// </summary>
            private static string Format(string message, object[] args) =>
                args == null || args.Length == 0 ? message : string.Format(CultureInfo.InvariantCulture, message, args);
        }
    }
}
