namespace Maps.LoggingService
{
   /// <summary>
   /// Audience of a log message; see <see cref="LogConverter.LogCategoryToCategory"/>.
   /// </summary>
   public enum LogCategory
   {
      Developer1,
      Developer2,
      Notification
   }
}
