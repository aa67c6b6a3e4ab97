using Rendario.Infra.LogWriter;

#pragma warning disable 169

namespace Maps.LoggingService
{

   /// <summary>
   /// Log writer with a fixed file size of 10 MB.
   /// </summary>
   public class RollingFileWriter : LogWriter
   {
      /// <summary>
      /// The size is 10 * 1024 * 1024 = 10485760 bytes.
      /// </summary>
      public RollingFileWriter(string fileName) : base(fileName, 10 * 1024 * 1024)// 10MB
      {}
   }
}
