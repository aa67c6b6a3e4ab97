namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
  /// <summary>
  /// The settings of one analytics acquisition.
  /// </summary>
  public class AcquisitionParameters
  {
  }
}
