/*
 * Reads and writes pyramid tiles by file path, passing every tile through a shared
 * PerseusBitmapCache keyed by that path. On a read, the tile comes from the cache, and the file is
 * loaded only when the path is not cached yet. On a write, the tile is saved to its file first and
 * then put in the cache, so later reads see the new pixels. The grey-level subclass puts a grey
 * palette on 8-bit indexed tiles both when they are read and when they are written.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Rendario.Common.Pyramid;

namespace Rendario.Applications.Common
{
    /// <summary>
    /// Tile files read and written through a shared bitmap cache, in the cache's pixel format.
    /// </summary>
    public class PerseusTileImageProvider : ImagePyramid.TileImageProvider
    {
        private readonly PerseusBitmapCache _cache;

        public PerseusTileImageProvider(string folder, Size tileSize, string filePathTemplate, PerseusBitmapCache cache, bool readOnly)
            : base(folder, filePathTemplate, cache.PixelFormat, readOnly)
        {
            _cache = cache;
        }

        public override Image GetImage(int level, int column, int row)
        {
            var path = PathToTile(level, column, row);
            // The cache hands back its own copy, so the caller may change or dispose it freely; if
            // the loader gives null, the result is null.
            return _cache.GetCopy(path, () => LoadTile(path));
        }

        public override void SetImage(int level, int column, int row, Image image)
        {
            var path = PathToTile(level, column, row);
            SaveTile(path, image);
            // Put copies the pixels into a pooled bitmap, so the caller keeps the image; it must
            // be a Bitmap or the cast throws.
            _cache.Put(path, (Bitmap)image);
        }
    }

    /// <summary>
    /// 8-bit grey-level tiles: index i of a tile is grey i, whatever palette the image came with.
    /// </summary>
    public class GrayscaleTileImageProvider : PerseusTileImageProvider
    {
        public GrayscaleTileImageProvider(string folder, Size tileSize, string filePathTemplate, PerseusBitmapCache cache, bool readOnly)
            : base(folder, tileSize, filePathTemplate, cache, readOnly)
        {
        }

        public override Image GetImage(int level, int column, int row)
        {
            var tile = (Bitmap)base.GetImage(level, column, row);
            // A load that gives nothing returns null, hence the check; the palette is set on the
            // caller's copy only.
            if (tile != null && tile.PixelFormat == PixelFormat.Format8bppIndexed)
                Utilities.SetGrayscalePalette(tile);
            return tile;
        }

        public override void SetImage(int level, int column, int row, Image image)
        {
            // Done before saving, so the file and the cache entry both get the grey palette, since
            // Put copies an 8-bit tile's palette.
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                Utilities.SetGrayscalePalette((Bitmap)image);
            base.SetImage(level, column, row, image);
        }
    }
}
