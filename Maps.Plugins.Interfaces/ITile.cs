namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// One tile of a tile layer's grid.
    /// </summary>
    public interface ITile
    {
        int Column { get; }

        int Row { get; }

        /// <summary>
        /// True when the tile is to be acquired by the next acquisition.
        /// </summary>
        bool Queued { get; set; }

        bool InProgress { get; }

        bool Acquired { get; }
    }
}
