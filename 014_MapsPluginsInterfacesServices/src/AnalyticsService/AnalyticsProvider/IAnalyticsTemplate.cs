using System;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
  /// <summary>
  /// Wrapper for an <see cref="IAnalyticsDataset"/> to provide an template / preset representation which can be sotred in templates of maps.
  /// </summary>
  public interface IAnalyticsTemplate
  {
    /// <summary>
    /// Template validity flag.
    /// </summary>
    bool IsTemplateEnabled { get; set; }
    /// <summary>
    /// Dataset id as reference to the stored dataset.
    /// </summary>
    Guid AnalyticsDatasetId { get; }
    /// <summary>
    /// Flag for AcquistionEnabled
    /// </summary>
    bool IsAcquisitionEnabled { get; set; }
    /// <summary>
    /// Reference to maps template id.
    /// </summary>
    Guid MapsTemplateId { get; }
    /// <summary>
    /// Selected nanomin processing recipe.
    /// </summary>
    string NanominProcessingRecipe { get; set; }
    /// <summary>
    /// Selected segmentation settings recipe.
    /// </summary>
    string SegmentationSettingsName { get; set; }
  }
}
