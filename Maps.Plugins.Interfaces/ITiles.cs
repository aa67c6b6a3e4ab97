using System.Collections.Generic;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The tiles of a tile layer, row by row.
    /// </summary>
    public interface ITiles : IEnumerable<ITile>
    {
        ITile this[int column, int row] { get; }
    }
}
