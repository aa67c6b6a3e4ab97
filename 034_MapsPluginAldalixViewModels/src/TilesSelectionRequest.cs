/*
 * Lists the requests that start, refresh and finish a tile selection.
 */
namespace Maps.Plugin.Aldalix.ViewModels
{
    public enum TilesSelectionRequest
    {
        StartTilesSelection,
        RefreshTileSelection,
        FinishTileSelection
    }
}
