using Maps.Plugins.Interfaces;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Maps.Plugins.Data.Layers.Adapters
{
    /// <summary>
    /// The tiles of a tile layer as plugins see them, row by row. Each tile takes the layer tile's
    /// Queued flag when the grid is built; a plugin changes the flags here and writes them back with
    /// ITileLayer.UpdateQueuedState. InProgress and Acquired are read from the layer. The grid is
    /// built again when the layer's columns or rows change.
    /// </summary>
    public class Tiles : ITiles
    {
        private sealed class Tile : ITile
        {
            private readonly Rendario.Applications.Perseus.Project.Tile layerTile;

            public Tile(Rendario.Applications.Perseus.Project.Tile layerTile)
            {
                this.layerTile = layerTile;
                Queued = layerTile.Queued;
            }

            public int Column => layerTile.Column;

            public int Row => layerTile.Row;

            public bool Queued { get; set; }

            public bool InProgress => layerTile.InProgress;

            public bool Acquired => layerTile.Acquired;
        }

        private readonly Rendario.Applications.Perseus.Project.TileLayer tileLayer;
        private Tile[,] tiles;

        public Tiles(Rendario.Applications.Perseus.Project.TileLayer tileLayer)
        {
            this.tileLayer = tileLayer;
            tileLayer.PropertyChanged += TileLayer_PropertyChanged;
            Build();
        }

        public ITile this[int column, int row] => tiles[column, row];

        public IEnumerator<ITile> GetEnumerator()
        {
            Tile[,] current = tiles;
            for (int row = 0; row < current.GetLength(1); row++)
            {
                for (int column = 0; column < current.GetLength(0); column++)
                {
                    yield return current[column, row];
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Stops following the destroyed layer.
        /// </summary>
        public void LayerDestroyed()
        {
            tileLayer.PropertyChanged -= TileLayer_PropertyChanged;
        }

        private void TileLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(tileLayer.Columns) || e.PropertyName == nameof(tileLayer.Rows))
                Build();
        }

        private void Build()
        {
            Rendario.Applications.Perseus.Project.Tile[,] layerTiles = tileLayer.Tiles;
            var built = new Tile[layerTiles.GetLength(0), layerTiles.GetLength(1)];
            for (int column = 0; column < built.GetLength(0); column++)
            {
                for (int row = 0; row < built.GetLength(1); row++)
                {
                    built[column, row] = new Tile(layerTiles[column, row]);
                }
            }
            tiles = built;
        }
    }
}
