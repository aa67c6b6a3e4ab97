using Rendario.Types;

namespace Maps.Common.TilingMath
{
    /// <summary>
    /// Sizes of tile grids on the stage.
    /// </summary>
    public static class StagePositioning
    {
        /// <summary>
        /// Length covered by count tiles in a row where neighbours overlap by the given fraction
        /// of a tile: 3 tiles of 100 µm with 0.1 overlap cover 280 µm.
        /// </summary>
        public static Length GetTotalSize(uint count, Length tileSize, Percentage overlap)
        {
            return tileSize * (count - (count - 1d) * overlap.RawValue);
        }
    }
}
