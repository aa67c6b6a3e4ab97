namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Defines on which tiles an auto function is executed.
    /// </summary>
    public enum AutoFunctionMode
    {
        /// <summary>
        /// Values are powers of two, but they are not marked as flags.
        /// </summary>
        None = 0,
        FirstTile = 1,
        EveryTile = 2,
        SelectedTiles = 4,
        EditTiles = SelectedTiles,
    }
}
