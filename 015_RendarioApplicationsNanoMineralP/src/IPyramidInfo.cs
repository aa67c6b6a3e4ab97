/*
 * Describes a stored image pyramid's size, tiling, step and level count, and maps a tile to its
 * file path.
 */
using System.Drawing;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IPyramidInfo
    {
        Size OverallSize { get; }
        Size TileSize { get; }
        int Step { get; }
        int Levels { get; }
        string _path { get; }
        string PathToTile(int level, int column, int row);
    }
}
