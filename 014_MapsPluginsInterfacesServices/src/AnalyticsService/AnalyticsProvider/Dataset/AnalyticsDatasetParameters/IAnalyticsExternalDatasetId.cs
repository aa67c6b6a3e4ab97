using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This is a special type which allows to get and set the external dataset id which is used for copying and reusing results of other measurements.
  /// </summary>
  public interface IAnalyticsExternalDatasetId : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// ID of the external dataset whose results are reused.
    /// </summary>
    Guid Value { get; set; }
  }
}
