using System;
using Serilog;

namespace Maps.Common.RelocatableLoggerExtensions
{
   /// <summary>
   /// Holds the current text logger and replaces it by another one.
   /// </summary>
   public class SwitchableLogger
   {
      private readonly object sync = new object();
      private ILogger logger;

      public ILogger Logger
      {
         get { lock (sync) return logger; }
         set { lock (sync) logger = value; }
      }

      /// <summary>
      /// Puts the new logger in place of the current one, and disposes the current one (closing its
      /// files) when asked.
      /// </summary>
      public void Set(ILogger newLogger, bool disposePrevious)
      {
         ILogger previous;
         lock (sync)
         {
            previous = logger;
            logger = newLogger;
         }
         if (disposePrevious)
            (previous as IDisposable)?.Dispose();
      }
   }
}
