/*
 * Declares the calls a component uses to log: a message alone or with a severity, category and
 * originator in several combinations, a trace call, and an exception with or without a message.
 */
using System;

namespace Maps.Logging.Interfaces
{
   /// <summary>
   /// A logger handed to a component, e.g. the licence service.
   /// </summary>
   public interface ILogger
   {
      void Trace(string message, LogSeverity severity);

      void Write(string message);

      void Write(string message, LogSeverity severity);

      void Write(Exception exception, LogSeverity severity);

      void Write(string message, LogSeverity severity, string category);

      void Write(string message, string category, string originator);

      void Write(string message, LogSeverity severity, string category, string originator);

      void WriteException(string message, string category, string originator, Exception exceptionToHandle);
   }
}
