using System;
using System.Collections.ObjectModel;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.VisibleLayerData;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.TileLayer.LayerData
{
  /// <summary>
  /// Represents the analytic layer data as an tile layer in maps.
  /// </summary>
  public interface IAnalyticsLayerData
  {
    /// <summary>
    /// fenvaza dataset guid
    /// </summary>
    Guid FenvazaDatasetId { get; set; }

    /// <summary>
    /// Flag for AcquistionEnabled
    /// </summary>
    bool IsAcquisitionEnabled { get; set; }

    /// <summary>
    /// FENVAZA Dataset: mineral project name 
    /// </summary> 
    string MineralogyProjectName { get; set; }

    /// <summary>
    /// FENVAZA Dataset: survey name 
    /// </summary> 
    string SurveyName { get; set; }

    /// <summary>
    /// FENVAZA Dataset: sample name 
    /// </summary> 
    string SampleName { get; set; }

    /// <summary>
    /// FENVAZA Dataset: sample weight in [gram]
    /// </summary> 
    double SampleWeight { get; set; }

    /// <summary>
    /// FENVAZA Dataset: size fraction e.g. 1-2
    /// </summary> 
    string SizeFraction { get; set; }

    /// <summary>
    /// FENVAZA Dataset: size fraction percent weight
    /// </summary> 
    Double? SizeFractionWeightPercent { get; set; }

    /// <summary>
    /// FENVAZA Dataset: replicate
    ///  </summary>
    string Replicate { get; set; }

    /// <summary>
    /// FENVAZA Dataset: survey description
    ///  </summary>
    string SurveyDescription { get; set; }

    /// <summary>
    /// FENVAZA Dataset: sample description
    ///  </summary>
    string SampleDescription { get; set; }

    /// <summary>
    /// Path to the DataProcPyramid\Default_0 directory for import into ebsd plugin.
    /// </summary>
    string RelativePathToBseChannelPyramid { get; set; }

    /// <summary>
    /// Visible layer properties (finegrained layer data)
    /// </summary>
    IAnalyticsVisibleLayerProperties AnalyticsVisibleLayerProperties { get; set; }

    /// <summary>
    /// Overwrites this layer data with the values from sourceLayerData.
    /// </summary>
    void CopyFrom(IAnalyticsLayerData sourceLayerData);

    /// <summary>
    /// False when ValidationErrors contains entries; MiningTagsAreValidChanged is raised when it
    /// changes.
    /// </summary>
    bool MiningTagsAreValid { get; }

    /// <summary>
    /// Messages that explain why the mining tags are not valid.
    /// </summary>
    ObservableCollection<string> ValidationErrors { get; set; }

    /// <summary>
    /// Raised when MiningTagsAreValid changes.
    /// </summary>
    event EventHandler MiningTagsAreValidChanged;

    /// <summary>
    /// When true this should pass this setting to the microscope
    /// </summary>
    bool SkipEdgeParticles { get; set; }

    /// <summary>
    /// Name of the segmentation settings for this layer.
    /// </summary>
    string SegmentationSettingsName { get; set; }
  }
}
