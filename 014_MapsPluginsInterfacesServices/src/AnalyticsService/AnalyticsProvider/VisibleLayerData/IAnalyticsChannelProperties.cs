using System;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.VisibleLayerData
{
  /// <summary>
  /// Properties of a channel within the visible layer
  /// </summary>
  public interface IAnalyticsChannelProperties
  {
    /// <summary>
    /// Atomic element number, e.g. 13 for aluminium
    /// </summary>
    Element Element { get; }
    /// <summary>
    /// Group of the channel; null means it belongs to no group.
    /// </summary>
    Guid? ChannelGroupGuid { get; }
  }
}
