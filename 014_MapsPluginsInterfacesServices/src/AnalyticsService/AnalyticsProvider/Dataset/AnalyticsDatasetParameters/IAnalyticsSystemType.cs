namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// System type parameter for exposure to maps. 
  /// </summary>
  public interface IAnalyticsSystemType : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// System type, given as a string.
    /// </summary>
    string Value { get; set; }
  }
}
