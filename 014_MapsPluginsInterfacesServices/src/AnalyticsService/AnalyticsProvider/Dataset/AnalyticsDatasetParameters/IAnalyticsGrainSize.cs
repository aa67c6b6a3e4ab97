namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the Grain size parameter of the analytic provider.
  /// The Grain size is the minimum size of a phase which can be identified by the instrument.
  /// </summary> 
  public interface IAnalyticsGrainSize : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Minimum phase size that can be identified.
    /// </summary>
    double Value { get; set; }
  }
}
