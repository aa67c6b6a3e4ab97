/*
 * Supplies a fixed set of six log configurations and the shared log folder under the common
 * application data folder. Four are machine-wide 40 MB files, text and binary, at Information and
 * Verbose; two are project-scoped bare file names that LoggingService joins with a project folder.
 */
using System;
using System.Collections.Generic;
using Serilog.Events;

namespace Maps.LoggingService
{
   public class LogConfigurator : ILogConfigurator
   {
      private static readonly string programDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

      private static readonly List<LogConfig> defaultLogConfigs = new List<LogConfig>
      {
         new LogConfig(programDataFolder + "/Brimerel Scientific Maps/Log/Maps.txtlog", 40 * 1024 * 1024, LogEventLevel.Information, 3, false, false),
         new LogConfig(programDataFolder + "/Brimerel Scientific Maps/Log/MapsTrace.txtlog", 40 * 1024 * 1024, LogEventLevel.Verbose, 3, false, false),
         new LogConfig(programDataFolder + "/Brimerel Scientific Maps/Log/Maps.log", 40 * 1024 * 1024, LogEventLevel.Information, 3, true, false),
         new LogConfig(programDataFolder + "/Brimerel Scientific Maps/Log/MapsTrace.log", 40 * 1024 * 1024, LogEventLevel.Verbose, 3, true, false),
         new LogConfig("NewProjectLog.log", 20 * 1024 * 1024, LogEventLevel.Information, 1, true, true),
         new LogConfig("NewProjectLog.txtlog", null, LogEventLevel.Information, 1, false, true)
      };

      public string LogLocation => programDataFolder + "/Brimerel Scientific Maps/Log/";

      public List<LogConfig> ReadLogConfigurations()
      {
         // Returns the same list instance on every call, so a caller that changes it changes it
         // for all later readers.
         return defaultLogConfigs;
      }
   }
}
