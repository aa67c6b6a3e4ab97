/*
 * Routes every log call to two kinds of output: binary circular files and Serilog text files. The
 * lazily created singleton opens a writer for each binary configuration, then builds a Serilog
 * logger for the text ones and holds it in a SwitchableLogger so it can be swapped. Each call
 * builds a bracketed message for the binary writers whose level admits it and a tab-separated one
 * for Serilog. SetNewProjectPath and CloseProjectRelatedLogs relocate or close the project-scoped
 * binary writers and swap in a logger that adds or drops the project text file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Rendario.Infra.LogWriter;
using Serilog;
using Serilog.Core;
using Maps.Common.RelocatableLoggerExtensions;
using Microsoft.Extensions.Logging;
using Serilog.Events;
using Serilog.Sinks.File;

#pragma warning disable 169

// Indubious, but has to match XML binlog readers for now.
// ReSharper disable once CheckNamespace

namespace Maps.LoggingService
{
   /// <summary>
   /// Provides the binary and text file loggers to the components. 
   /// </summary>
   public sealed class LoggingService : IMixedLoggingService
   {
      private Serilog.ILogger mapsLogger;
      private readonly IList<(ILogWriter LogWriter, LogConfig Config)> binaryFileLogWriters;
      private readonly ILogConfigurator logConfigurator;
      private readonly SwitchableLogger switchableLogger;

      /// <summary>
      /// Lazy&lt;T&gt; in its default mode builds the instance once even under concurrent first
      /// access; the first call to Instance pays for opening every log file.
      /// </summary>
      private static readonly Lazy<LoggingService> lazy = new Lazy<LoggingService>(() => new LoggingService(new LogConfigurator()));
      
      /// <summary>
      /// Gets the singleton instance. 
      /// </summary>
      public static IMixedLoggingService Instance => lazy.Value;

      public string LogLocation => logConfigurator.LogLocation;

      private LoggingService(ILogConfigurator logConfigurator)
      {
         this.logConfigurator = logConfigurator;
         binaryFileLogWriters = new List<(ILogWriter LogWriter, LogConfig Config)>();
         switchableLogger = new SwitchableLogger();

         CreateBinaryFileLogWriters();
         switchableLogger.Logger = CreateMapsLogger();
         
         // mapsLogger copies the logger reference, so it must be refreshed after every
         // switchableLogger.Set, as both project methods do.
         mapsLogger = switchableLogger.Logger;
      }

      /// <summary>
      /// Tab-separated columns: yy-MM-dd date, microsecond time with offset, one-letter level,
      /// thread id, process id, then the message; :l writes string values without quotes.
      /// </summary>
      private static readonly string MapsTextLogTemplate = "{Timestamp:yy-MM-dd}\t{Timestamp:HH:mm:ss.ffffffzzz}\t{Level:u1}\t{ThreadId}\t{ProcessId}\t{Message:l}{NewLine}{Exception}";

      /// <summary>
      /// All four public methods tag messages as Developer2; only the level differs.
      /// </summary>
      public void LogError(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args)
      {
         Log(LogLevel.Error, LogCategory.Developer2, classType, message, methodName, exception, args);
      }

      public void LogWarning(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args)
      {
         Log(LogLevel.Warning, LogCategory.Developer2, classType, message, methodName, exception, args);
      }

      public void LogInfo(Type classType, string message, [CallerMemberName]string methodName = "", params object[] args)
      {
         Log(LogLevel.Information, LogCategory.Developer2, classType, message, methodName, null, args);
      }
      public void Trace(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args)
      {
         Log(LogLevel.Trace, LogCategory.Developer2, classType, message, methodName, exception, args);
      }
      
      public void SetNewProjectPath(string projectPath)
      {
         // Only project-scoped entries, which CreateBinaryFileLogWriters builds as
         // RelocatableFileLogWriter, are cast; Cast throws InvalidCastException for any that does
         // not implement IRelocatable.
         binaryFileLogWriters
            .Where(x => x.Config.HasProjectScope)
            .Select(x => x.LogWriter)
            .Cast<IRelocatable>()
            .ToList()
            .ForEach(writer => writer?.Relocate(projectPath));

         // Written to the outgoing logger before the swap, so the closing line lands in the old
         // files.
         mapsLogger.Information("Closing log.");
         switchableLogger.Set(CreateMapsLogger(projectPath), true);
         
         mapsLogger = switchableLogger.Logger;
      }
      
      public void CloseProjectRelatedLogs()
      {
         binaryFileLogWriters
            .Where(x => x.Config.HasProjectScope)
            .Select(x => x.LogWriter)
            .Cast<IRelocatable>()
            .ToList()
            .ForEach(writer => writer?.Close());
         
         mapsLogger.Information("Closing log.");
         // Passing no path rebuilds the logger from the machine-wide text configurations only,
         // dropping the project text file.
         switchableLogger.Set(CreateMapsLogger(), true);
         mapsLogger = switchableLogger.Logger;
      }

      private void CreateBinaryFileLogWriters()
      {
         foreach (var config in logConfigurator
                                 .ReadLogConfigurations()
                                 .Where(x => x.IsBinary)
                                 .ToList())
         {
            if (config.HasProjectScope)
            {
               var projectLogFileWriter = new RelocatableFileLogWriter(config);
               binaryFileLogWriters.Add((LogWriter: projectLogFileWriter, config));
            }
            else
            {
               // Converts the nullable int to uint through its string, e.g. 41943040 becomes
               // 41943040u; a null size would give an empty string and make Parse throw, so
               // non-project binary configurations need a size.
               var circularBasedFileLogWriter = new CircularFileLogWriter(config.LogPath, uint.Parse(config.LogFileSize.ToString()));
               binaryFileLogWriters.Add((LogWriter: circularBasedFileLogWriter, config));
            }
         }
      }

      private Serilog.ILogger CreateMapsLogger(string projectFolderPath = null)
      {
         var txtLogConfigs = logConfigurator.
            ReadLogConfigurations()
            .Where(x => !x.IsBinary)
            .ToList();
          
         // Verbose as the global minimum lets each sink's own MinimalLevel decide what it
         // receives.
         var loggerConfig = new LoggerConfiguration()
            .MinimumLevel.Verbose()
            .Enrich.WithProcessId()
            .Enrich.WithThreadId();

         // Without a project path the project-scoped text configurations are left out, since their
         // bare names need a folder; with one, Path.Combine(projectDir, "NewProjectLog.txtlog")
         // places the file inside it.
         var logConfigsInScope = projectFolderPath == null ? 
                                    txtLogConfigs.Where(x => !x.HasProjectScope).ToList() :
                                    txtLogConfigs;

         foreach (var logConfig in logConfigsInScope)
         {
            var logPath = logConfig.HasProjectScope ?
                             Path.Combine(projectFolderPath, logConfig.LogPath) : 
                             logConfig.LogPath;
            
            // With a null LogFileSize Serilog sets no size limit, so that file never rolls by
            // size; otherwise it rolls at the limit and keeps RetainedFileCountLimit files.
            loggerConfig = loggerConfig.WriteTo.File(logPath, 
                                                      logConfig.MinimalLevel, 
                                                      MapsTextLogTemplate,
                                                      rollOnFileSizeLimit: true,
                                                      retainedFileCountLimit: logConfig.RetainedFileCountLimit,
                                                      fileSizeLimitBytes: logConfig.LogFileSize);
         }

         return loggerConfig.CreateLogger();
      }

      private void Log(LogLevel logLevel, LogCategory logCategory, Type classType, string message, [CallerMemberName]string methodName = "", Exception exception = null, params object[] args)
      {
         var classAssembly = classType.Assembly.FullName;
         // Originator is the assembly's simple name: the full name up to its first comma, e.g.
         // Maps.LoggingService from "Maps.LoggingService, Version=..., Culture=...".
         var originator = classAssembly.Substring(0, classAssembly.IndexOf(','));
         var messageForBinLogWriters = ConstructBinLogUpdatedMessage(classType, logCategory, message, methodName, exception);
         
         // If we are having a performance problems, we can check if levels are enabled first.
         var severity = LogConverter.SeverityFromLogLevel(logLevel);
         var category = LogConverter.LogCategoryToCategory(logCategory);

         // Example: a Trace call maps to Verbose, so only configurations at Verbose get it; an
         // Information-level binary file is skipped because Information is above Verbose. Caller
         // args are not applied to the binary text.
         foreach (var logWriter in binaryFileLogWriters
            // Skip the files with more strict severity levels then the severity of the new log.
            .Where(x => x.Config.MinimalLevel <= LogConverter.LogLevelToLogEventLevel(logLevel))
            .Select(x => x.LogWriter))
         {
            logWriter.Report(severity, category, originator, messageForBinLogWriters);
         }
         
         string messageForTxtLogWriters = ConstructTxtLogUpdatedMessage(classType, logCategory, message, methodName);

         // Critical goes to Serilog as Error, while the binary writers receive it as Fatal.
         switch (logLevel)
         {
            case LogLevel.Trace:
               // The caller's args are passed as the template arguments.
               mapsLogger.Verbose(exception, messageForTxtLogWriters, args);
               break;
            case LogLevel.Debug:
               mapsLogger.Debug(exception, messageForTxtLogWriters, args);
               break;
            case LogLevel.Information:
               mapsLogger.Information(messageForTxtLogWriters, args);
               break;
            case LogLevel.Warning:
               mapsLogger.Warning(exception, messageForTxtLogWriters, args);
               break;
            case LogLevel.Error:
            case LogLevel.Critical:
               mapsLogger.Error(exception, messageForTxtLogWriters, args);
               break;
            default:
               throw new ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
         }
      }
      
      /// <summary>
      /// Example: category Developer2, originator Asm, class Foo, method Bar and message x give
      /// "Developer2\tAsm\t[Foo] Bar: x"; the category and both tabs are always present, other
      /// parts only when non-blank.
      /// </summary>
      private static string ConstructTxtLogUpdatedMessage(Type classType, LogCategory logCategory, string message, string methodName)
      {
         var className = classType.Name;
         var classAssembly = classType.Assembly.FullName;
         var originator = classAssembly.Substring(0, classAssembly.IndexOf(','));

         var messageToLog = $"{logCategory}\t";
         
         if (!string.IsNullOrWhiteSpace(originator))
            messageToLog += originator;

         messageToLog += "\t";

         if (!string.IsNullOrWhiteSpace(className))
            messageToLog += $"[{className}]";

         if (!string.IsNullOrWhiteSpace(methodName))
            messageToLog += $" {methodName}:";

         messageToLog += $" {message}";
         return messageToLog;
      }
      
      /// <summary>
      /// Builds "[Foo] Bar: x" for class Foo, method Bar and message x, appending the exception
      /// text and its stack trace when one is given; a blank method name drops the method part.
      /// </summary>
      private static string ConstructBinLogUpdatedMessage(Type classType, LogCategory logCategory, string message, string methodName, Exception exception = null)
      {
         var className = classType.Name;

         var messageToLog = "";

         if (!string.IsNullOrWhiteSpace(className))
            messageToLog += $"[{className}] ";

         if (!string.IsNullOrWhiteSpace(methodName))
            messageToLog += $"{methodName}: ";

         messageToLog += $"{message}";

         if (exception != null)
            messageToLog += $" Exception: {exception} \n {exception.StackTrace}";
         
         return messageToLog;
      }
   }
}
