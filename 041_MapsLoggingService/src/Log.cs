using System;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Rendario.Infra.LogWriter;
using Maps.Common;
using Maps.Common.Services.Logging;

namespace Maps.LoggingService
{
   /// <summary>
   /// The Log class provides static shortcuts for writing messages through the logging service.<br/>
   /// A new instance message is appended as a new line in the text log file. The following tags are created with each new message.
   /// <ul>
   /// <li>Date tag - In yy-MM-dd string format. This is the date the project message was logged.</li>
   /// <li>Time tag - In HH:mm:ss.ffffff string format with time zone offset. This is the time the project message was logged in 24hrs format.</li>
   /// <li>Log Level - Represents the severity of the log message as a single letter. Eg E, W, I, D, V</li>
   /// <li>TID - Thread id</li>
   /// <li>PID - Process id</li>
   /// <li>Project Message - The actual message appended by the user</li>
   /// </ul>
   /// </summary>
   public static class Log
   {
      /// <summary>
      /// All calls forward to the singleton LoggingService, which is created on first use.
      /// </summary>
      private static readonly IMixedLoggingService loggingService;
      
      static Log()
      {
         loggingService = LoggingService.Instance;
      }

      /// <summary>
      /// Log an error to all listeners
      /// </summary>
      /// <param name="senderClass">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// method name. Example - DeleteFile(filename)</param>
      /// <param name="exception">The exception that occurred while performing the action</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Error(object senderClass, string message, Exception exception = null, [CallerMemberName] string methodName = "", params object[] args)
      {
         // The sender's runtime type is used, so a subclass instance is logged under the subclass
         // name.
         Error(senderClass.GetType(), message, exception, methodName, args);
      }

      /// <summary>
      /// Log a warning to all listeners
      /// </summary>
      /// <param name="senderClass">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action.
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.</param>
      /// <param name="exception">The exception that occurred while performing the action</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Warning(object senderClass, string message, Exception exception = null, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Forwards to the Type overload below.
         Warning(senderClass.GetType(), message, exception, methodName, args);
      }
      
      /// <summary>
      /// Log a info meesage to all listeners
      /// </summary>
      /// <param name="senderClass">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// Trying to delete {fileanme} is a better message and proper. Example - DeleteFile(filename)</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Info(object senderClass, string message, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Forwards to the Type overload below.
         Info(senderClass.GetType(), message, methodName, args);
      }

      /// <summary>
      /// Log a error to all listeners
      /// </summary>
      /// <param name="senderType">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// Trying to delete {fileanme} is a better message and proper. Example - DeleteFile(filename)</param>
      /// <param name="exception">The exception that occurred while performing the action</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Error(Type senderType, string message, Exception exception = null, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Errors are written to the binary and text logs under the Developer2 category.
         loggingService.LogError(senderType, message, exception, methodName, args);
      }

      /// <summary>
      /// Log a warning to all listeners
      /// </summary>
      /// <param name="senderType">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// Trying to delete {fileanme} is a better message and proper. Example - DeleteFile(filename)</param>
      /// <param name="exception">The exception that occurred while performing the action</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Warning(Type senderType, string message, Exception exception = null, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Warnings are written to the binary and text logs under the Developer2 category.
         loggingService.LogWarning(senderType, message, exception, methodName, args);
      }
      
      /// <summary>
      /// Log an info meesage to all listeners
      /// </summary>
      /// <param name="senderType">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// Trying to delete {fileanme} is a better message and proper. Example - DeleteFile(filename)</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Info(Type senderType, string message, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Info messages carry no exception.
         loggingService.LogInfo(senderType, message, methodName, args);
      }
      
      /// <summary>
      /// Log trace meesage to all listeners.
      /// </summary>
      /// <param name="senderClass">Entity that sends this log should use this parameter.</param>
      /// <param name="message">The description for the context of the action. 
      /// Example: Failed to delete file {filename} means that we are trying to delete a file and this is the context of the action.
      /// Trying to delete {fileanme} is a better message and proper. Example - DeleteFile(filename)</param>
      /// <param name="exception">The exception that occurred while performing the action</param>
      /// <param name="methodName">The method name is automatically added from the attribute CallerMemberName. So pass the message without the method name.</param>
      /// <param name="args">If there are any additional arguments, pass it in this.</param>
      public static void Trace(object senderClass, string message, Exception exception = null, [CallerMemberName] string methodName = "", params object[] args)
      {
         // Goes straight to the service, using the runtime type of the sender.
         loggingService.Trace(senderClass.GetType(), message, exception, methodName, args);
      }
   }
}
