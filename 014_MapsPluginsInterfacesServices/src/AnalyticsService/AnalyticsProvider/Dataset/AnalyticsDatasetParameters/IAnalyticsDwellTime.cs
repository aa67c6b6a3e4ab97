namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the Dwell Time parameter of the analytic provider.
  /// </summary>
  public interface IAnalyticsDwellTime : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Value of the dwell time.
    /// </summary>
    double Value { get; set; }
  }
}
