using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.TileLayer.LayerData
{
  /// <summary>
  /// Represents analytic channel metadata of an <see cref="IChannel"/>
  /// </summary>
  public interface IAnalyticsChannelMetadata
  {
    /// <summary>
    /// Name of the channel
    /// </summary>
    string Name { get; }
    /// <summary>
    /// Colour used to draw the channel.
    /// </summary>
    Color Color { get; }
    /// <summary>
    /// True when the channel is blended additively with the other channels.
    /// </summary>
    bool IsAdditive { get; }
    /// <summary>
    /// Extra metadata stored against the channel.
    /// </summary>
    Dictionary<string, object> Metadata { get; }
    /// <summary>
    /// Group of the channel; null means it belongs to no group.
    /// </summary>
    Guid? ChannelGroupGuid { get; }
  }
}
