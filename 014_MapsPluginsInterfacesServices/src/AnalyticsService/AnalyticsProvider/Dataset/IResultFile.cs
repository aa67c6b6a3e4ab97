namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset
{
 /// <summary>
 /// Name and file of a single result of an acquisition.
 /// </summary>
 public interface IResultFile
  {
    /// <summary>
    /// File name of the given result.
    /// </summary>
    string Name { get; }
    /// <summary>
    /// File that holds this result.
    /// </summary>
    string File { get; }
  }
}
