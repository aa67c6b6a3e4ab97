using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the BSE Threshold parameter of the analytic provider.
  /// </summary>
  public interface IAnalyticsBseThreshold : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Setting Value raises ValueChanged.
    /// </summary>
    double Value { get; set; }
    /// <summary>
    /// Raised when Value changes.
    /// </summary>
    event Action ValueChanged;
  }
}
