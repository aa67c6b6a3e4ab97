/*
 * Pairs a channel's Guid with its analytics channel metadata.
 */
using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.TileLayer.LayerData
{
  public interface IChannel
  {
    Guid Id { get; }

    IAnalyticsChannelMetadata ChannelMetadata { get; }
  }
}
