using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
  /// <summary>
  /// A plugin registered to use analytics, identified by PluginGuid.
  /// </summary>
  public interface IAnalyticsConsumer
  {
    /// <summary>
    /// GUID that GetAnalyticsConsumer uses to find this consumer.
    /// </summary>
    Guid PluginGuid { get; }
    /// <summary>
    /// Tells whether this consumer can run analytics on the given layer.
    /// </summary>
    bool AnalyticsAvailableForLayer(ILayerPluginInfo layerPluginInfo);
    /// <summary>
    /// Called with the setup result when the tile layer has been updated.
    /// </summary>
    void UpdateTileLayer(ITileLayer tileLayer, AnalyticsProvider.Dataset.IAnalyticsSetupResult setupResult);
    /// <summary>
    /// Imaging settings in use now.
    /// </summary>
    IAnalyticsConsumerImagingSettings GetCurrentImagingSettings();
    /// <summary>
    /// Imaging settings that belong to the given tile layer.
    /// </summary>
    IAnalyticsConsumerImagingSettings GetImagingSettingsForTileLayer(ITileLayer tileLayer);

    /// <summary>
    /// Loads the current imaging settings from a file.
    /// </summary>
    /// <param name="file">Path to the settings file.</param>
    /// <returns>Returns the settings from the file.</returns>
    IAnalyticsConsumerImagingSettings LoadImagingSettings(string file);
    /// <summary>
    /// Creates the template datasets for this consumer with the given provider.
    /// </summary>
    void CreateTemplateDatasets(AnalyticsProvider.IAnalyticsProvider provider);
  }
}
