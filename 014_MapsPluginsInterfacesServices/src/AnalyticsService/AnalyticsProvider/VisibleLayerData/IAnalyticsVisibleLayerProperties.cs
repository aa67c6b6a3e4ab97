namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.VisibleLayerData
{
  /// <summary>
  /// The analytics properties of a visible layer.
  /// </summary>
  public interface IAnalyticsVisibleLayerProperties
  {
  }
}
