using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The intensity histograms of the channels, by channel GUID.
  /// </summary>
  public interface IHistogramService
  {
    /// <summary>
    /// The channel's histogram, registered on first use.
    /// </summary>
    IHistogram GetHistogram(Guid channelGuid);

    void UnregisterHistogram(Guid channelGuid);
  }

  /// <summary>
  /// The intensity range of a channel's histogram.
  /// </summary>
  public interface IHistogram
  {
    ushort MinPixelIntensity { get; set; }

    ushort MaxPixelIntensity { get; set; }
  }
}
