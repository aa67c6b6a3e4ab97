using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the Elements of the analytic provider. Can be used when doing TEM/TSEM mineral phase identification. For XRay Color this has no meaning.
  /// </summary>
  public interface IAnalyticsElements : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Set the given list of Elements which should used for the dataset.
    /// </summary>
    /// <param name="elements"><see cref="List{string}"/></param>
    void SetElements(List<string> elements);

    /// <summary>
    /// Returns the list of Elements which are given in the dataset.
    /// </summary>
    /// <returns><see cref="List{string}"/></returns>
    List<string> GetElements();

    /// <summary>
    /// Event for changes of the element list in the dataset.
    /// </summary>
    event System.EventHandler ElementsChanged;
  }
}
