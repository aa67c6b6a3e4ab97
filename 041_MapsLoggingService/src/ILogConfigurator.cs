using System.Collections.Generic;

namespace Maps.LoggingService
{
   /// <summary>
   /// Tells which log files the logging service writes.
   /// </summary>
   public interface ILogConfigurator
   {
      /// <summary>
      /// The folder of the machine-wide logs.
      /// </summary>
      string LogLocation { get; }

      List<LogConfig> ReadLogConfigurations();
   }
}
