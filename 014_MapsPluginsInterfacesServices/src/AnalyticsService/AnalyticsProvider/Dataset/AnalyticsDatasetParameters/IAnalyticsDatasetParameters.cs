namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// Represents all known analytic dataset parameters. When new parameters will be added please extend this.
  /// </summary>
  public interface IAnalyticsDatasetParameters
  {
    /// <summary>
    /// Analytics dataset parameter for Dwell Time
    /// </summary>
    IAnalyticsDwellTime DwellTime { get; }
    /// <summary>
    /// Analytics dataset parameter for Elements with functions such as <see cref="IAnalyticsElements.SetElements"/> and <see cref="IAnalyticsElements.GetElements"/>. 
    /// </summary>
    IAnalyticsElements Elements { get; }
    /// <summary>
    /// Analytics dataset parameter for Acquisition mode 
    /// </summary>
    IAnalyticsAcquisitionMode AcquisitionMode { get; }
    /// <summary>
    /// Analytics dataset parameter for XRay Spacing. Only for mineral plugin.
    /// </summary>
    IAnalyticsXRaySpacing XRaySpacing { get; }
    /// <summary>
    /// Analytics dataset parameter for Grain size.
    /// </summary>
    IAnalyticsGrainSize GrainSize { get; }
    /// <summary>
    /// Analytics dataset parameter for Bse Threshold.
    /// </summary>
    IAnalyticsBseThreshold BseThreshold { get; }
    /// <summary>
    /// Analytics dataset parameter for Tile Image HFW.
    /// </summary>
    IAnalyticsTileImageHFW TileImageHfw { get; }
    /// <summary>
    /// Analytics dataset parameter for External Dataset Id.
    /// </summary>
    IAnalyticsExternalDatasetId ExternalDatasetId { get; }
    /// <summary>
    /// Analytics dataset parameter for BSE dwell time used for Xt acquisition. (for turnaround estimation)
    /// </summary>
    IAnalyticsBseDwellTime BseDwellTime { get; }
    /// <summary>
    /// Analytics dataset parameter for Bse high voltage. (for maps)
    /// </summary>
    IAnalyticsBseHighVoltage BseHighVoltage { get; }
    /// <summary>
    /// System type parameter. (for maps)
    /// </summary>
    IAnalyticsSystemType SystemType { get; }
    /// <summary>
    /// Processing recipe parameter. (for maps)
    /// </summary>
    IAnalyticsProcessingRecipe ProcessingRecipe { get; }
  }
}
