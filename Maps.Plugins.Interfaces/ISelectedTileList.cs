using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A named list of tiles chosen by the user, e.g. the tiles an auto function runs on.
    /// </summary>
    public interface ISelectedTileList : INotifyPropertyChanged
    {
        string Name { get; set; }

        Guid Guid { get; }

        IEnumerable<TileCoord> SelectedTiles { get; }

        void AddTile(ITile tile);

        void AddTiles(IEnumerable<ITile> tiles);

        void ClearTiles();

        /// <summary>
        /// Replaces this list's name, GUID and tiles with the other's.
        /// </summary>
        void CopyFrom(ISelectedTileList other);
    }
}
