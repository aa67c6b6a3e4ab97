using System;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
  /// <summary>
  /// This service manages the analytics provider which is responsible to provide the microscope image analytics processing. 
  /// E.g. EDS mineral analytics provider.
  /// </summary>
  public interface IAnalyticsService
  {
    /// <summary>
    /// Returns if the analytics provider is available in the configuration of maps.
    /// </summary>
    bool IsAvailable { get; }

    /// <summary>
    /// Returns the current analytics provider.
    /// </summary>
    IAnalyticsProvider Current { get; }

    /// <summary>
    /// Can be used to set the current analytics provider.
    /// </summary>
    /// <param name="analyticsProvider">Provider which should be set as current one.</param>
    void SetAnalyticsProvider(IAnalyticsProvider analyticsProvider);

    /// <summary>
    /// Returns if analytics are available for the given layer
    /// </summary>
    /// <param name="layer">Layer to check.</param>
    /// <returns>True if analytics are available.</returns>
    bool AnalyticsAvailableForLayer(ILayerPluginInfo layer);

    /// <summary>
    /// Called to notify the analytics service that the given tile layer has been updated.
    /// </summary>
    /// <param name="layer">Updated tile layer.</param>
    /// <param name="setupResult">Results from the tile layer setup.</param>
    void UpdateTileLayer(ITileLayer layer, AnalyticsProvider.Dataset.IAnalyticsSetupResult setupResult);

    /// <summary>
    /// Can be used to integrate additional analytics consumers other than the current plugin.
    /// Once registered this consumer can access also the project analytics configuration information and acquired results.
    /// </summary>
    /// <param name="analyticsConsumer">Analytics consumers which should be registered.</param>
    void RegisterAnalyticsConsumer(IAnalyticsConsumer analyticsConsumer);
    /// <summary>
    /// Returns the consumer registered for the plugin GUID; it may be null when none was
    /// registered.
    /// </summary>
    IAnalyticsConsumer GetAnalyticsConsumer(Guid pluginGuid);

    /// <summary>
    /// Raised when the current analytics provider changes through SetAnalyticsProvider.
    /// </summary>
    event EventHandler AnalyticsProviderChanged;

    /// <summary>
    /// Return true when the tileLayer belongs to a Mining plugin
    /// </summary>
    bool IsMineralogyTileLayer(Guid tileLayerGuid);
  }
}
