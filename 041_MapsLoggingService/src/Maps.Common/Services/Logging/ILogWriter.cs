using System;
using Rendario.Infra.LogWriter;

namespace Maps.Common.Services.Logging
{
   /// <summary>
   /// A writer of binary log messages, implemented by <c>Maps.LoggingService.LogWriter</c>.
   /// </summary>
   public interface ILogWriter : IDisposable
   {
      void Write(string message, string originator, Severity severity, Category category);
   }
}
