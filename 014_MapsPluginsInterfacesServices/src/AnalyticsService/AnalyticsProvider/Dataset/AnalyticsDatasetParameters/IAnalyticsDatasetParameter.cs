using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This base class for a parameter of analytic provider which is used in <see cref="IAnalyticsDataset"/>. 
  /// It allows to check if the parameter is available and validate the overall settings from <see cref="IsValid"/> and <see cref="IsValidHint"/>
  /// </summary>
  public interface IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Is this parameter available/can be used.
    /// </summary>
    bool IsAvailable { get; }

   
    /// <summary>
    /// Raised when IsAvailable changes.
    /// </summary>
    event EventHandler IsAvailableChanged;

    /// <summary>
    /// Flag if global settings of the parameter set are valid.
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// Event for changes to the Parameter set validation.
    /// </summary>
    event EventHandler IsValidChanged;

    /// <summary>
    /// Additional hint of <see cref="IsValid"/>.
    /// </summary>
    string IsValidHint { get; }

    /// <summary>
    /// Event for changes to the additional hint of <see cref="IsValid"/> status.
    /// </summary>
    event EventHandler IsValidHintChanged;
  }
}
