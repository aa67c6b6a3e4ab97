namespace Maps.Common.RelocatableLoggerExtensions
{
   /// <summary>
   /// A log that lives in the open project's folder.
   /// </summary>
   public interface IRelocatable
   {
      /// <summary>
      /// Closes the log where it is and opens it in the given folder.
      /// </summary>
      void Relocate(string folderPath);

      void Close();
   }
}
