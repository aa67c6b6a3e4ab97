namespace Maps.LoggingService
{
   /// <summary>
   /// Base of <see cref="InflatableFileWriter2"/>: the binary log writer of <see cref="LogWriter"/>.
   /// </summary>
   public class LogWriter2 : LogWriter
   {
      protected LogWriter2(string fileName, uint size) : base(fileName, size)
      {}
   }
}
