using System;
using Microsoft.Extensions.Logging;
using Serilog.Events;
using Severity = Rendario.Infra.LogWriter.Severity;
using Category = Rendario.Infra.LogWriter.Category;

namespace Maps.LoggingService
{
   public static class LogConverter
   {
      public static Severity SeverityFromLogLevel(LogLevel logLevel)
      {
         switch (logLevel)
         {
            /* The RENDARIO infrastructure requires messages with base 2 severity values - this allows masking messages
             * when querying. It's not very convenient to introduce a new severity type to the RENDARIO logging infra
             * at this stage (for example, MAPS2-44687), so stick with the less granular system of RENDARIO for now.
             * Since not every MAPS binary log reader component would be created from scratch (e.g., Data Analysis
             * Core and Mine decise to use the DateaExchange to access the log), it's probably easier to adapt the
             * existing Log severity filtering there rather than migrating the existing binary based solutions to our
             * Serilog system through minimal effort.
            */
            
            case LogLevel.Trace:
            // Trace, Debug, Information and None all fall back to Info, because the binary format
            // has no finer levels.
            case LogLevel.Debug:
            case LogLevel.Information:
            case LogLevel.None:
               return Severity.Info;
            case LogLevel.Warning:
               return Severity.Warning;
            case LogLevel.Error:
               return Severity.Error;
            case LogLevel.Critical:
               // Critical maps to Fatal, the most severe binary level.
               return Severity.Fatal;
            default:
               throw new ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
         }
      }

      /// <summary>
      /// Any category other than these three throws.
      /// </summary>
      public static Category LogCategoryToCategory(LogCategory logCategory)
      {
         switch (logCategory)
         {
            case LogCategory.Developer1:
               return Category.Developer1;
            case LogCategory.Developer2:
               return Category.Developer2;
            case LogCategory.Notification:
               return Category.Notification;
            default:
               throw new ArgumentOutOfRangeException(nameof(logCategory), logCategory, null);
         }
      }
      
      public static LogEventLevel LogLevelToLogEventLevel(LogLevel logLevel)
      {
         switch (logLevel)
         {
            case LogLevel.Trace:
            // None is treated as the most verbose level, so every file accepts it.
            case LogLevel.None:
               return LogEventLevel.Verbose;
            case LogLevel.Debug:
               return LogEventLevel.Debug;
            case LogLevel.Information:
               return LogEventLevel.Information;
            case LogLevel.Warning:
               return LogEventLevel.Warning;
            case LogLevel.Error:
               return LogEventLevel.Error;
            case LogLevel.Critical:
               return LogEventLevel.Fatal;
            default:
               throw new ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
         }
      }
   }
}
