/*
 * Display name and Guid of a channel group in visible layer data.
 */
using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.VisibleLayerData
{
  public interface IAnalyticsChannelGroup
  {
    string DisplayName { get; }
    Guid Guid { get; }
  }
}
