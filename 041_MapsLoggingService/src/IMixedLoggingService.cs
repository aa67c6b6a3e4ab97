using System;
using System.Runtime.CompilerServices;

namespace Maps.LoggingService
{
   /// <summary>
   /// The logging service that writes each message to the binary and the text logs.
   /// </summary>
   public interface IMixedLoggingService
   {
      string LogLocation { get; }

      void LogError(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args);

      void LogWarning(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args);

      void LogInfo(Type classType, string message, [CallerMemberName]string methodName = "", params object[] args);

      void Trace(Type classType, string message, Exception exception = null, [CallerMemberName]string methodName = "", params object[] args);

      /// <summary>
      /// Moves the project-scoped logs to the project folder.
      /// </summary>
      void SetNewProjectPath(string projectPath);

      /// <summary>
      /// Closes the project-scoped logs.
      /// </summary>
      void CloseProjectRelatedLogs();
   }
}
