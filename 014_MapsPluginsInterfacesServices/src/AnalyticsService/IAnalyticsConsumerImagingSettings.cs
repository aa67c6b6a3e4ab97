/*
 * Imaging settings that can be saved to a file and compared.
 */
namespace Maps.Plugins.Interfaces.Services.AnalyticsService
{
  public interface IAnalyticsConsumerImagingSettings
  {
    void Save(string file);
    bool AreEqual(IAnalyticsConsumerImagingSettings otherImagingSettings);
  }
}
