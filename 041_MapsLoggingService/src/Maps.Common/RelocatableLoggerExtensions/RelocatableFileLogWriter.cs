using System.IO;
using Maps.LoggingService;
using Rendario.Infra.LogWriter;

namespace Maps.Common.RelocatableLoggerExtensions
{
   /// <summary>
   /// Binary log of a project: a circular log file named by the configuration, in the folder of the
   /// open project. With no project open, nothing is written.
   /// </summary>
   public class RelocatableFileLogWriter : ILogWriter, IRelocatable
   {
      private readonly object sync = new object();
      private readonly LogConfig config;
      private CircularFileLogWriter writer;

      public RelocatableFileLogWriter(LogConfig config)
      {
         this.config = config;
      }

      public void Report(Severity severity, Category category, string originator, string message)
      {
         lock (sync)
            writer?.Report(severity, category, originator, message);
      }

      public void Relocate(string folderPath)
      {
         lock (sync)
         {
            writer?.Dispose();
            writer = new CircularFileLogWriter(Path.Combine(folderPath, config.LogPath), (uint)config.LogFileSize.Value);
         }
      }

      public void Close()
      {
         lock (sync)
         {
            writer?.Dispose();
            writer = null;
         }
      }
   }
}
