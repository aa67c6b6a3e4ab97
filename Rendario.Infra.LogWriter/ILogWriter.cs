using Rendario.Infra.LogWriter;

// The logging service reads this interface through its Maps.Common.RelocatableLoggerExtensions import,
// and the circular writer below implements it, so it lives here, beneath both.
namespace Maps.Common.RelocatableLoggerExtensions
{
   /// <summary>
   /// A writer of binary log entries.
   /// </summary>
   public interface ILogWriter
   {
      void Report(Severity severity, Category category, string originator, string message);
   }
}
