namespace Maps.Plugins.Interfaces.Services.NotificationPopupService
{
  /// <summary>
  /// Shows a short notice that goes away by itself.
  /// </summary>
  public interface INotificationPopupService
  {
    void Show(string title, string message);
  }
}
