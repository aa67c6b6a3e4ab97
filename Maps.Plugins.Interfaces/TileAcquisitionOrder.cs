namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Order in which the host's acquisition visits the tiles of a layer; the host defines the
    /// values.
    /// </summary>
    public enum TileAcquisitionOrder
    {
    }
}
