namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.VisibleLayerData
{
  /// <summary>
  /// A chemical element; the value of a member is its atomic number, e.g. 13 for aluminium.
  /// </summary>
  public enum Element
  {
  }
}
