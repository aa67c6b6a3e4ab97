using Serilog.Events;

namespace Maps.LoggingService
{
   /// <summary>
   /// Settings for one log file: where it is written, its size, its minimum level, how many rolled
   /// files to keep, its format and its scope.
   /// </summary>
   public class LogConfig
   {
      // ReSharper disable once SuggestBaseTypeForParameter
      public LogConfig(string logPath, int? logFileSize, LogEventLevel minimalLevel, int retainedFileCountLimit, bool isBinary, bool hasProjectScope)
      {
         LogPath = logPath;
         LogFileSize = logFileSize;
         MinimalLevel = minimalLevel;
         RetainedFileCountLimit = retainedFileCountLimit;
         IsBinary = isBinary;
         HasProjectScope = hasProjectScope;
      }

      public string LogPath { get; }

      /// <summary>
      /// Null means there is no size limit for text logs; for binary logs a value is needed because
      /// it is parsed into the file size.
      /// </summary>
      public int? LogFileSize { get; }

      /// <summary>
      /// Entries below this level are skipped for this file.
      /// </summary>
      public LogEventLevel MinimalLevel { get; }
      
      public int RetainedFileCountLimit { get; }

      // If true, the log will have "RENDARIO[LogFileSize]" binary header and will use the .NET log writer schema of RENDARIO.
      // If false, it will be a Serilog text file with the columns of "Date, Time, Level, ThreadId, ProcessId, Content"
      //    separated with tabs.
      public bool IsBinary { get; }

      /// <summary>
      /// When true, LogPath is a file name relative to the open project folder and the file exists
      /// only while a project is open.
      /// </summary>
      public bool HasProjectScope { get; }
   }
}
