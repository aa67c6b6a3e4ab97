namespace Maps.Plugins.Interfaces.Services.AnalyticsService.AnalyticsProvider.Dataset.AnalyticsDatasetParameters
{
  /// <summary>
  /// This type allows to get and set the processing recipe used for some background analysis, e.g. Nanomin.
  /// </summary>
  public interface IAnalyticsProcessingRecipe : IAnalyticsDatasetParameter
  {
    /// <summary>
    /// Name of the selected processing recipe.
    /// </summary>
    string Value { get; set; }
  }
}
