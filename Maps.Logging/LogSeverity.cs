namespace Maps.Logging
{
   /// <summary>
   /// Severity of a log message.
   /// </summary>
   public enum LogSeverity
   {
      Debug,
      Info,
      Information,
      Caution,
      Warning,
      Error,
      Critical
   }
}
