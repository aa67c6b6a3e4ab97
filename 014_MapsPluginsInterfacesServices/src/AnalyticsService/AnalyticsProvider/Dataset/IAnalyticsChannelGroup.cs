/*
 * Exposes a channel group's display name and its identifying Guid.
 */
using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
  public interface IAnalyticsChannelGroup
  {
    string DisplayName { get; }
    Guid Guid { get; }
  }
}
