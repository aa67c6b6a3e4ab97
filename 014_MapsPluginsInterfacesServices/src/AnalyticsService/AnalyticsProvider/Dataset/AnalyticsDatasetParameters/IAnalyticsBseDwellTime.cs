namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the BSE Dwell Time parameter of the analytic provider.
  /// </summary>
  public interface IAnalyticsBseDwellTime : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Value of the BSE dwell time.
    /// </summary>
    double Value { get; set; }
  }
}
