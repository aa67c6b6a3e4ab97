using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.TileLayer.LayerData;
using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
  /// <summary>
  /// Enumerator for the acquisition state.
  /// </summary>
  public enum AcquisitionState
  {
    /// <summary>
    /// Ready to go.
    /// </summary>
    Idle,
    /// <summary>
    /// Acquisition is in progress.
    /// </summary>
    Acquiring,
    /// <summary>
    /// Acquisition has finished and processing is in progress.
    /// </summary>
    Processing,
    /// <summary>
    /// Process of stopping.
    /// </summary>
    Stopping,
    /// <summary>
    /// Process has been stopped.
    /// </summary>
    Stopped,
    /// <summary>
    /// Got some errors.
    /// </summary>
    Error
  }

  /// <summary>
  /// Represents a dataset, which allows for handling acquisitions of provider-based channel images as well as to copy the settings to the target image area.
  /// This interface can be used to create and adjust templates which would be used by <see cref="IAnalyticsProvider"/> to store it and reapply them to layers.
  /// </summary>
  public interface IAnalyticsDataset
  {
    /// <summary>
    /// Acquisition state
    /// </summary>
    AcquisitionState AcquisitionState { get; }

    /// <summary>
    /// This delegate will be triggered wehn the acquisition has finished and the reconstruction of the analytics probe images finished as well.
    /// </summary>
    event EventHandler ProcessingFinished;

    /// <summary>
    /// Notifies about the updates from the lenses trigger callbacks.
    /// </summary>
    event EventHandler ChannelListChanged;
    /// <summary>
    /// Event on available image results
    /// </summary>
    event EventHandler<IImageResult> onImageResultAvailable;

    /// <summary>
    /// Description of the processing recipe, e.g. "Advanced Stamps"
    /// </summary>
    string AcquisitionDescription { get; }

    /// <summary>
    /// Event on AcquisitionDescriptionChanged
    /// </summary>
    event EventHandler AcquisitionDescriptionChanged;

    /// <summary>
    /// Internal Guid of the dataset
    /// </summary>
    Guid Id { get; }

    /// <summary>
    /// Flag for AcquistionEnabled
    /// </summary>
    bool IsAcquisitionEnabled { get; set; }

    /// <summary>
    /// Event for changes in IsAcquisitionEnabled.
    /// </summary>
    event EventHandler IsAcquisitionEnabledChanged;

    /// <summary>
    /// Setup the analytic with the current configuration.
    /// </summary>
    /// <returns>Result of the current setup.<see cref="IAnalyticsSetupResult"/></returns>
    IAnalyticsSetupResult Setup();

    /// <summary>
    /// Reset the dataset
    /// </summary>
    void Reset();

    /// <summary>
    /// Returns if the setup of the current analytics configuration is possible to start an analytics acquisition.
    /// </summary>
    bool CanSetup { get; }

    /// <summary>
    /// Returns if setup is possible or not with a hint.
    /// </summary>
    string SetupHint { get; }
    /// <summary>
    /// Raised when SetupHint changes.
    /// </summary>
    event EventHandler SetupHintChanged;
    /// <summary>
    /// Perform an analytics acquisition based on the current configuration.
    /// This might include a TEM, EDS or EBSD acquisition including all post processing of the acquired data.
    /// </summary>
    /// <returns>List of <see cref="IImageResult"/></returns>
    List<IImageResult> Acquire(AcquisitionParameters acquisitionParameters);

    /// <summary>
    /// Flag if the acquisition can be started using current configuration.
    /// </summary>
    bool CanAcquire { get; }
    /// <summary>
    /// Raised when CanAcquire changes; CanAcquireHint gives the reason when it is false.
    /// </summary>
    event EventHandler CanAcquireChanged;
    /// <summary>
    /// Reason why CanAcquire is false.
    /// </summary>
    string CanAcquireHint { get; }

    /// <summary>
    /// Stop the current analytics acquisition.
    /// </summary>
    void Stop();

    /// <summary>
    /// Resolve analytics layer data from current configuration.
    /// </summary>
    /// <returns>Returns <see cref="IChannel"/> of the resolved channels from the layer data.</returns>
    List<IChannel> Channels { get; }

    /// <summary>
    /// Metadata of the dataset as name and value pairs; MetadataChanged is raised when it changes.
    /// </summary>
    Dictionary<string, string> Metadata { get; }
    event EventHandler MetadataChanged;

    /// <summary>
    /// Applies the stored settings of the template to this dataset.
    /// </summary>
    void ApplyTemplate(IAnalyticsTemplate analyticsTemplate);
    /// <summary>
    /// Typed parameters of the dataset; check IsAvailable on each one before use.
    /// </summary>
    IAnalyticsDatasetParameters DatasetParameters { get; }

    /// <summary>
    /// True when NanominProcessingRecipe has a recipe selected.
    /// </summary>
    bool HasNanominRecipeSelected { get; }
    string NanominProcessingRecipe { get; }
    string SegmentationSettingsName { get; set; }
    /// <summary>
    /// This is a plain Action with no arguments; read SegmentationSettingsName again to get the new
    /// value.
    /// </summary>
    event Action SegmentationSettingsNameChanged;

    /// <summary>
    /// With no provider passed in, the dataset uses its own configuration.
    /// </summary>
    string GetExtraFilesDirectory(IConfigurationProvider projectConfigurationProvider = null);
    /// <summary>
    /// Saves the dataset to the given project configuration, or to its own when none is passed.
    /// </summary>
    void Save(IConfigurationProvider projectConfigurationProvider = null);
    /// <summary>
    /// Groups that the channels can belong to.
    /// </summary>
    List<IAnalyticsChannelGroup> ChannelGroups { get; }
    /// <summary>
    /// Copies the settings of the given dataset into this one.
    /// </summary>
    void Copy(IAnalyticsDataset analyticsDataset);
    /// <summary>
    /// Starts a batch acquisition; call StopBatchAcquisition to end it.
    /// </summary>
    void StartBatchAcquisition();
    /// <summary>
    /// Ends the batch started by StartBatchAcquisition.
    /// </summary>
    void StopBatchAcquisition();
    /// <summary>
    /// Working directory of the dataset.
    /// </summary>
    string Workspace { get; }
    /// <summary>
    /// Estimated time for an acquisition with the current settings.
    /// </summary>
    TimeSpan EstimatedTime { get; }
  }
}
