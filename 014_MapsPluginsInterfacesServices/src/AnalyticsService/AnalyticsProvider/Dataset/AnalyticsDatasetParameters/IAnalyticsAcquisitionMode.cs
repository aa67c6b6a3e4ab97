using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the AcquisitionMode parameter of the analytic provider.
  /// The AcquisitionMode allows to switch the acquired channels and metadata.
  /// E.g. mineralogy which allows to switch the EDX or CL acquisition.
  /// </summary>
  public interface IAnalyticsAcquisitionMode : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Must be one of the values from GetAvailableAcquisitionModes.
    /// </summary>
    string Value { get; set; }
    /// <summary>
    /// Lists the modes allowed for Value.
    /// </summary>
    IList<string> GetAvailableAcquisitionModes();
  }
}
