namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the XRay Spacing parameter of the analytic provider.
  /// </summary>
  public interface IAnalyticsXRaySpacing : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Spacing of the X-ray points.
    /// </summary>
    double Value { get; set; }
  }
}
