using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset;
using System;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.TileLayer.LayerData;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
  /// <summary>
  /// Represents an analytics provider which is responsible to provide the microscope image analytics processing. 
  /// E.g. EDS mineral analytics provider.
  /// </summary>
  public interface IAnalyticsProvider
  {
    /// <summary>
    /// Returns the analytics provider service. Provide additional information of the service such as the name. 
    /// </summary>
    IAnalyticsProviderService ProviderService { get; }

    /// <summary>
    /// Raised when the provider or its service changes; read its properties again after this event.
    /// </summary>
    event EventHandler ProviderChanged;

    /// <summary>
    /// Returns if analytics acquisitions are possible with the current configuration.
    /// E.g. there might provider services which does not allow any acquisitions. 
    /// </summary>
    bool IsAcquisitionLicensed { get; }

    /// <summary>
    /// Returns if analytics acquisitions are possible with the current configuration.
    /// E.g. there provider services might support the execution of embedded processing recipes.
    /// </summary>
    bool IntegratedAcquistionSupported { get; }

    /// <summary>
    /// Can be used to get an existing analytics dataset with a given guid and initialize it with a configuration provider to access its configuration.
    /// </summary>
    /// <param name="layerGuid">Guid of the tilelayer which is needed to create maps native integrations.</param>
    /// <param name="configurationProvider">Configuration which should be used to initialize the dataset.</param>
    /// <returns><see cref="IAnalyticsDataset"/></returns>
    IAnalyticsDataset GetDataset(Guid layerGuid, IConfigurationProvider configurationProvider);

    /// <summary>
    /// Returns the ID of the analytics dataset linked to the layer; compare with
    /// IAnalyticsLayerData.FenvazaDatasetId.
    /// </summary>
    Guid GetFenvazaDatasetId(ILayer layer);

    /// <summary>
    /// Can be used to get an existing analytics dataset from a given layer.
    /// Behind the scenes it creates the analytics dataset from the layer data which has been gathered from the maps project.
    /// </summary>
    /// <param name="layer">Layer which should be used to create a new dataset for. E.g. a tilelayer with the analytics plugin guid as <see cref="ILayer.PluginGuid"/></param>
    /// <param name="configurationProvider">Configuration which should be used to initialize the dataset.</param>
    /// <returns><see cref="IAnalyticsDataset"/></returns>
    IAnalyticsDataset GetDataset(ILayer layer, IConfigurationProvider configurationProvider);

    /// <summary>
    /// Creates a template with the given <paramref name="mapsTemplateId"/> and <paramref name="analyticsDataset"/> parameters.
    /// This workflow is intended by the maps plugin to enable a template in maps and store the parameters.
    /// </summary>
    /// <param name="mapsTemplateId">Template id from maps (<see cref="ITileSetTemplate.Id"/></param>
    /// <param name="analyticsDataset"><see cref="IAnalyticsDataset"/></param>
    /// <returns><see cref="IAnalyticsTemplate"/></returns>
    IAnalyticsTemplate CreateTemplate(Guid mapsTemplateId, IAnalyticsDataset analyticsDataset);

    /// <summary>
    /// Store the template in the microscope service and all its parameters with the maps template id and the analytics dataset.
    /// </summary>
    /// <param name="mapsTemplateId"> Template id from maps (<see cref="ITileSetTemplate.Id"/></param>
    /// <param name="analyticsDataset"><see cref="IAnalyticsDataset"/></param>
    void SaveTemplate(Guid mapsTemplateId, IAnalyticsDataset analyticsDataset);

    /// <summary>
    /// Gets an already created template from the microscope service with all its parameters with the Guid of Maps template id.
    /// </summary>
    /// <param name="mapsTemplateId"> Template id from maps (<see cref="ITileSetTemplate.Id"/></param>
    /// <returns><see cref="IAnalyticsTemplate"/></returns>
    IAnalyticsTemplate GetTemplate(Guid mapsTemplateId);

    /// <summary>
    /// Returns if the microscope service has a template with the template id from maps.
    /// </summary>
    bool HasTemplate(Guid mapsTemplateId);

    /// <summary>
    /// Returns true when templates are avaiable and can be used to store and feed the operator with them.
    /// </summary>
    bool IsTemplatesAvailable { get; }

    /// <summary>
    /// True when the provider can be used at all; check this before any acquisition or template
    /// call.
    /// </summary>
    bool IsAvailable { get; }

    /// <summary>
    /// Returns the configuration name of the detector which has been selected for the current acquisition.
    /// </summary>
    string SelectedAspectRatio { get; }
    /// <summary>
    /// Raised when SelectedAspectRatio changes.
    /// </summary>
    event EventHandler SelectedAspectRatioChanged;

    /// <summary>
    /// Raised when the value from GetHealthStatus may have changed.
    /// </summary>
    event EventHandler StatusChanged;
    /// <summary>
    /// Reads the provider's current health state.
    /// </summary>
    AnalyticsHealthStatus GetHealthStatus();

    /// <summary>
    /// Resolves analytics layer data from a layer.
    /// This serves maps specifc functionality when a dataset is not yet created but parameters should be evaluated. E.g. EDSTemplateDialog
    /// </summary>
    /// <param name="layer">Layer is the tilelayer with plugin guid of the analytics provider.</param>
    /// <returns>Returns the <see cref="IAnalyticsLayerData"/> resolved from the layer.</returns>
    IAnalyticsLayerData GetLayerData(ILayer layer);

    /// <summary>
    /// Used to be called from asynchronous tasks when a tilelayer with acquisition parameters has been finished and should be analyzed.
    /// </summary>
    /// <param name="layer">Layer as tilelayer with analytics plugin guid.</param>
    /// <param name="imageLayer">Imagelayers which represents the analyzed data.</param>
    void PerformPostProcessing(ILayer layer, IImageLayer imageLayer, string stitchJobTargetFileName);
    /// <summary>
    /// Copies the title image tags from <paramref name="sourceImagePath"/> to the <paramref name="targetImagePath"/>.
    /// </summary>
    /// <returns>Flag if the tags have been successfully transfered.</returns>
    bool CopyImageTiffTags(string sourceImagePath, string targetImagePath);
    /// <summary>
    /// Returns true if recognized by the TIFF tag of the <paramref name="sourceImagePath"/> that there is microscope metadata available.
    /// </summary>
    /// <returns>True if the tag data is found.</returns>
    bool AreTiffTagsAvailable(string sourceImagePath);
  }
}
