using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Rendario.Infra.LogWriter;
using Maps.Common.Services.Logging;

#pragma warning disable 169

namespace Maps.LoggingService
{
   /// <summary>
   /// Base binary log writer around a CircularFileLogWriter of fixed size, with long messages split
   /// into chunks.
   /// </summary>
   public class LogWriter : ILogWriter
   {
      public string FileName { get; set; } = string.Empty;
      /// <summary>
      /// Messages longer than this many characters are written as several entries.
      /// </summary>
      public const int MessageLengthLimit = 16000;
      
      protected CircularFileLogWriter Writer;
      protected bool IsDisposed;
      protected uint Size { get; }
      protected readonly object WriterLock = new object();

      protected LogWriter(string fileName, uint size)
      {
         FileName = fileName;
         Size = size;
         // Initialize is virtual and runs inside the base constructor, before any derived
         // constructor body, so overrides may only use state set here.
         Initialize();
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing)
      {
         // The flag is set even on the finalizer path, so a later Initialize throws.
         IsDisposed = true;
         if (disposing)
         {
            DisposeWriter();
            FileName = null;
         }
      }

      protected void DisposeWriter()
      {
         lock (WriterLock)
         {
            if (Writer != null)
            {
               Writer.Dispose();
               Writer = null;
            }
         }
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public virtual void Write(string message, string originator, Severity severity, Category category)
      {
         /*
          * It's not a problem to have a log message length limit for now because the DateMine Scripts are the only components that are
          * querying and depend on the binary log files.
          * A reader component like Hawkeye (but not DataMine Scripts) would meet several problems because it interprets messages too.
          * Because of this reason we have a size limit for messages.
          */
         
         if (message.Length > MessageLengthLimit)
         {
            // The warning goes through this same method; it is shorter than the limit, so it never
            // recurses again.
            Write($"Following message exceeded the length limit ({message.Length} -> {MessageLengthLimit})! Will be split over next log entries.",
                  Originator.Core.ToString(),
                  Severity.Warning,
                  Category.Notification);
         }
         
         lock (WriterLock)
         {
            // For example, a 40000-character message is written as 16000, 16000 and 8000
            // characters.
            foreach (string substr in SplitByLength(message, MessageLengthLimit))
            {
               Writer?.Report(severity, category, originator, substr);
            }
         }
      }
      
      /// <summary>
      /// Yields consecutive pieces of at most maxLength characters; an empty string yields nothing,
      /// so nothing is written.
      /// </summary>
      public IEnumerable<string> SplitByLength(string str, int maxLength)
      {
         for (int index = 0; index < str.Length; index += maxLength)
         {
            yield return str.Substring(index, Math.Min(maxLength, str.Length - index));
         }
      }

      protected virtual void Initialize()
      {
         if (IsDisposed)
            throw new ObjectDisposedException(nameof(LogWriter));

         Writer = new CircularFileLogWriter(FileName, Size);
      }
   }
}
