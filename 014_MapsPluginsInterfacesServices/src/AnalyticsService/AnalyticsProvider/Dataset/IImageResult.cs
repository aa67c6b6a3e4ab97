using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
  /// <summary>
  /// One image produced by an acquisition, tied to a single channel.
  /// </summary>
  public interface IImageResult
  {
    /// <summary>
    /// Path to the acquired image.
    /// </summary>
    string Path { get; }

    /// <summary>
    /// Internal Guid of the channel
    /// </summary>
    Guid ChannelId { get; }

    /// <summary>
    /// Provides additional metadata of the captured inmage
    /// </summary>
    Dictionary<string, string> Metadata { get; }

    /// <summary>
    /// returns the AcquisitionParameters used for the last acquisition. 
    /// </summary>
    AcquisitionParameters AcquisitionParameters { get; }

    /// <summary>
    /// returns the results from the acquisition. ResultFile is a simple name value class containing the file name.
    /// </summary>
    List<IResultFile> ResultFiles { get; }
  }
}
