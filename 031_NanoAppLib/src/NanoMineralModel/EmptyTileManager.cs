using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Linq;
using Rendario.Common.Pyramid;

namespace NanoMineralModel
{
    /// <summary>
    /// Reads a layer's tile file once and remembers whether every grey level in it is 0; a tile
    /// with no file holds nothing.
    /// </summary>
    public class EmptyTileManager : IEmptyTileManager
    {
        private readonly ConcurrentDictionary<string, bool> _allBlack = new ConcurrentDictionary<string, bool>();

        public bool IsTileContentAllBlack(LayerToShow layerToShow, int level, int column, int row)
        {
            return _allBlack.GetOrAdd(layerToShow.PyramidInfo.PathToTile(level, column, row), path =>
            {
                using (var tile = ImagePyramid.TileImageProvider.ReadTile(path, PixelFormat.Format8bppIndexed))
                    return tile == null || Utilities.ReadPixels(tile).All(level8 => level8 == 0);
            });
        }
    }
}
