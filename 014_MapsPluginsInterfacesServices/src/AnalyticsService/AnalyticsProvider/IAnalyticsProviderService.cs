namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider
{
  /// <summary>
  /// Enumerates possible statuses of an <see cref="IAnalyticsProviderService"/>.
  /// </summary>
  public enum ConnectedStatus
  {
    /// <summary>
    /// Provider is Connected
    /// </summary>
    Connected,
    /// <summary>
    /// Provider is Error. 
    /// </summary>
    Error,
    /// <summary>
    /// Provider is not active
    /// </summary>
    NotActive,
    /// <summary>
    /// Provider is not configured
    /// </summary>
    NotConfigured
  }

  /// <summary>
  /// This service allows to access provider specific details and status information on the analytics providers.
  /// </summary>
  public interface IAnalyticsProviderService
  {
    /// <summary>
    /// Identifying name of the application implementing <see cref="IAnalyticsProviderService"/>. 
    /// Can an empty string if no details are required. E.g. microscope app which only exposes analytics capabilities.
    /// </summary>
    string ProviderApplicationName { get; }

    /// <summary>
    /// Returns true if the APS parameters are available.
    /// </summary>
    bool HasDatasetParameters { get; }

    /// <summary>
    /// Raised when the provider service changes.
    /// </summary>
    event System.EventHandler ProviderChanged;

    /// <summary>
    /// True when the provider can queue acquisitions.
    /// </summary>
    bool IsQueuingSupported { get; }
    /// <summary>
    /// True when the provider can clone datasets.
    /// </summary>
    bool IsDatasetCloningSupported { get; }
    /// <summary>
    /// Connection state; ConnectedStatusHint explains it, for example which settings are missing.
    /// </summary>
    ConnectedStatus ConnectedStatus { get; }

    /// <summary>
    /// Event for connected status changes.
    /// </summary>
    event System.EventHandler ConnectedStatusChanged;

    /// <summary>
    /// Additional hint which gives a hint about the <see cref="ConnectedStatus"/>.
    /// E.g. when not configured which parts might be missing.
    /// </summary>
    string ConnectedStatusHint { get; }

    /// <summary>
    /// Event for connected status hints changes.
    /// </summary>
    event System.EventHandler ConnectedStatusHintChanged;
  }
}
