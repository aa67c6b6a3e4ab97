namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Shape of the mask that chooses the tiles of a tile layer; a Grid mask follows the tile
    /// grid and has to be refreshed when the layer moves.
    /// </summary>
    public enum MaskShape
    {
        None,
        Grid
    }
}
