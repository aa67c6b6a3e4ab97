namespace Rendario.Infra.LogWriter
{
   /// <summary>
   /// Audience of a binary log entry; powers of two like <see cref="Severity"/>.
   /// </summary>
   public enum Category
   {
      Developer1 = 1,
      Developer2 = 2,
      Notification = 4
   }
}
