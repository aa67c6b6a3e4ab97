namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the Tile Image HFW parameter of the analytic provider.
  /// Only for TEM/TSEM mining application.
  /// </summary>
  public interface IAnalyticsTileImageHFW : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Horizontal field width of a tile image.
    /// </summary>
    double Value { get; set; }
  }
}
