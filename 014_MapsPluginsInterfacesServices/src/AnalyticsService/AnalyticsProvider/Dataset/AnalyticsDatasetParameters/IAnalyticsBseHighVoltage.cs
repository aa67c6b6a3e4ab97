namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the BSE high voltage used.
  /// </summary>
  public interface IAnalyticsBseHighVoltage : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Value of the BSE high voltage.
    /// </summary>
    double Value { get; set; }
  }
}
