using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using NanoMineralModel;
using Rendario.Applications.Common;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Common.Pyramid;

namespace NanoAppLib.ProcessedResultsRendering
{
    /// <summary>
    /// Makes the tiles of the processed results' picture for the current display options: the tile
    /// renderer names the layer tiles to load (read through the 8-bit cache; a missing one is
    /// blank) and draws the picture from them. Drawn tiles are kept in the compound cache until
    /// the display options change.
    /// </summary>
    public class TileImageProvider : ITileImageProvider
    {
        private readonly string _containingFolder;
        private readonly TileBitmapCache _grayscaleCache;
        private readonly TileBitmapCache _compoundCache;
        private readonly ITileRenderer _tileRenderer;
        private DisplayOptions _displayOptions;

        public TileImageProvider(string containingFolder, Size tileSize, TileBitmapCache grayscaleCache, TileBitmapCache colourCache,
            TileBitmapCache compoundCache, ITileRenderer tileRenderer)
        {
            _containingFolder = containingFolder;
            TileSize = tileSize;
            _grayscaleCache = grayscaleCache;
            _compoundCache = compoundCache;
            _tileRenderer = tileRenderer;
        }

        public Size TileSize { get; }
        public PixelFormat PixelFormat => PixelFormat.Format32bppArgb;

        public DisplayOptions DisplayOptions
        {
            get => _displayOptions;
            set
            {
                if (ReferenceEquals(_displayOptions, value))
                    return;
                _displayOptions = value;
                _compoundCache.Clear();
            }
        }

        public Image GetImage(int level, int column, int row)
        {
            var key = $"{_containingFolder}|{level}|{column}|{row}";
            return _compoundCache.GetCopy(key, () =>
            {
                var callback = _tileRenderer.ConfigureRenderCallback(DisplayOptions, level, column, row);
                var inputs = callback.FilesRequired
                    .Select(file => new Tuple<Bitmap, int>(
                        _grayscaleCache.GetCopy(file.Item1, () => ImagePyramid.TileImageProvider.ReadTile(file.Item1, PixelFormat.Format8bppIndexed))
                        ?? Utilities.CreateBitmap(TileSize, PixelFormat.Format8bppIndexed),
                        file.Item2))
                    .ToList();
                try
                {
                    var output = Utilities.CreateBitmap(TileSize, PixelFormat);
                    callback.Render(inputs, output);
                    return output;
                }
                finally
                {
                    inputs.ForEach(i => i.Item1.Dispose());
                }
            });
        }

        /// <summary>
        /// The picture is drawn from the layers, never written.
        /// </summary>
        public void SetImage(int level, int column, int row, Image image)
        {
            throw new NotSupportedException("Rendered processed-result tiles are drawn from their layers and cannot be written.");
        }

        public void Dispose()
        {
        }
    }
}
