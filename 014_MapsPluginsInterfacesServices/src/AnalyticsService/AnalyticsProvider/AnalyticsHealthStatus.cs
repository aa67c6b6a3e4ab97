namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
  /// <summary>
  /// Enumerator for the health status of an analytics provider
  /// </summary>
  public enum AnalyticsHealthStatus
  {
    /// <summary>
    /// Health of the analytics provider, as returned by IAnalyticsProvider.GetHealthStatus.
    /// </summary>
    Connected,
    Error,
    ApplicationNotRunning,
    NotAvailable
  }
}
