using System;
using Maps.LoggingService;

namespace Maps.Logging
{
   /// <summary>
   /// Static shortcuts for writing a message with a severity, a category and an originator. Messages go
   /// to the program's logging service, <see cref="Maps.LoggingService.LoggingService"/>, under the
   /// originator's name, with the category in front of the text.
   /// </summary>
   public static class Log
   {
      public static void Write(string message, LogSeverity severity)
      {
         Write(message, severity, "All", string.Empty);
      }

      public static void Write(string message, LogSeverity severity, string category)
      {
         Write(message, severity, category, string.Empty);
      }

      public static void Write(string message, string category, string originator)
      {
         Write(message, LogSeverity.Information, category, originator);
      }

      public static void Write(string message, LogSeverity severity, string category, string originator)
      {
         IMixedLoggingService service = LoggingService.LoggingService.Instance;
         string text = $"({category}) {message}";
         switch (severity)
         {
            case LogSeverity.Debug:
               service.Trace(typeof(Log), text, null, originator);
               break;
            case LogSeverity.Info:
            case LogSeverity.Information:
               service.LogInfo(typeof(Log), text, originator);
               break;
            case LogSeverity.Caution:
            case LogSeverity.Warning:
               service.LogWarning(typeof(Log), text, null, originator);
               break;
            default:
               service.LogError(typeof(Log), text, null, originator);
               break;
         }
      }

      public static void WriteException(string message, string category, string originator, Exception exceptionToHandle)
      {
         LoggingService.LoggingService.Instance.LogError(typeof(Log), $"({category}) {message}", exceptionToHandle, originator);
      }
   }
}
