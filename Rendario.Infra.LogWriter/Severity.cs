namespace Rendario.Infra.LogWriter
{
   /// <summary>
   /// Severity of a binary log entry. The values are powers of two, so that a query can mask several
   /// severities at once.
   /// </summary>
   public enum Severity
   {
      Info = 1,
      Warning = 2,
      Error = 4,
      Fatal = 8
   }
}
