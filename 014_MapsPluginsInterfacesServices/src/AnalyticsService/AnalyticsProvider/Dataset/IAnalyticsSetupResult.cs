using Rendario.Types;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
  /// <summary>
  /// Result of an <see cref="IAnalyticsDataset.Setup"/> run.
  /// This contains information about the recent setup and the overall acquisition specific setup propertties such as
  /// The Detector.
  /// </summary>
  public interface IAnalyticsSetupResult
  {
    /// <summary>
    /// Null means the setup did not set a width.
    /// </summary>
    int? ResolutionWidth { set; get; }
    /// <summary>
    /// Null means the setup did not set a height.
    /// </summary>
    int? ResolutionHeight { get; set;  }
    /// <summary>
    /// Dwell time chosen by the setup.
    /// </summary>
    Dwell DwellTime { set; get; }

    /// <summary>
    /// This flag is true if the setup is done properly. This means that all analytics related settings (such as Dwell time should be hold to the maps wording).
    /// </summary>
    bool IsProviderSetupProperly { get; set;  }
  }
}
