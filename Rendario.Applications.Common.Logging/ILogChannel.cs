using System;

namespace Rendario.Applications.Common.Logging
{
    /// <summary>
    /// One audience of an <see cref="ILogMessage"/>. A message may name the method it comes from and
    /// carry composite-format arguments ("{0}").
    /// </summary>
    public interface ILogChannel
    {
        void Information(string message);

        void Information(string method, string message, params object[] args);

        void Warning(string message);

        void Error(string message);

        void Error(string method, string message, params object[] args);

        void Exception(string message, Exception exception);
    }
}
