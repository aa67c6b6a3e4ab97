using System;
using System.Drawing;
using System.Drawing.Imaging;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using Rendario.Common.Pyramid;
using RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess;

namespace NanoMineralModel.Classification.Pyramids.RawAccess
{
    /// <summary>
    /// The grey levels of a pyramid read straight from its tile files.
    /// </summary>
    public interface IRawPyramidAccess : IDisposable
    {
        IPyramidInfo PyramidInfo { get; }

        /// <summary>
        /// The grey levels of the area of a level ([row, column]); the area is in that level's
        /// pixels, and what lies outside the image or in a missing tile is 0.
        /// </summary>
        byte[,] ReadLevel(int level, Rectangle area);

        /// <summary>
        /// The grey level at a point of the full-size image.
        /// </summary>
        byte GetValueAtPoint(Point coordinate);

        /// <summary>
        /// The histogram of the grey levels of the region's pixels at full size.
        /// </summary>
        Histogram8Bit GetHistogram(IImageRegion region);
    }

    public interface IRawPyramidAccessFactory
    {
        IRawPyramidAccess Create(IPyramidInfo pyramidInfo);
    }

    public class RawPyramidAccessFactory : IRawPyramidAccessFactory
    {
        public IRawPyramidAccess Create(IPyramidInfo pyramidInfo)
        {
            return new RawPyramidAccess(pyramidInfo);
        }
    }

    public class RawPyramidAccess : IRawPyramidAccess
    {
        public RawPyramidAccess(IPyramidInfo pyramidInfo)
        {
            PyramidInfo = pyramidInfo;
        }

        public IPyramidInfo PyramidInfo { get; }

        public byte[,] ReadLevel(int level, Rectangle area)
        {
            var levels = new byte[area.Height, area.Width];
            var tileSize = PyramidInfo.TileSize;
            if (area.Width <= 0 || area.Height <= 0)
                return levels;
            for (var row = Math.Max(0, area.Top / tileSize.Height); row <= (area.Bottom - 1) / tileSize.Height; row++)
            for (var column = Math.Max(0, area.Left / tileSize.Width); column <= (area.Right - 1) / tileSize.Width; column++)
            {
                using (var tile = ImagePyramid.TileImageProvider.ReadTile(PyramidInfo.PathToTile(level, column, row), PixelFormat.Format8bppIndexed))
                {
                    if (tile == null)
                        continue;
                    var pixels = Utilities.ReadPixels(tile);
                    var tileArea = Rectangle.Intersect(area, new Rectangle(column * tileSize.Width, row * tileSize.Height, tile.Width, tile.Height));
                    for (var y = tileArea.Top; y < tileArea.Bottom; y++)
                    for (var x = tileArea.Left; x < tileArea.Right; x++)
                        levels[y - area.Top, x - area.Left] = pixels[(y - row * tileSize.Height) * tile.Width + x - column * tileSize.Width];
                }
            }
            return levels;
        }

        public byte GetValueAtPoint(Point coordinate)
        {
            return ReadLevel(PyramidInfo.Levels - 1, new Rectangle(coordinate, new Size(1, 1)))[0, 0];
        }

        public Histogram8Bit GetHistogram(IImageRegion region)
        {
            var histogram = new Histogram8Bit();
            foreach (var segment in region.IncludedAreas)
            {
                var levels = ReadLevel(PyramidInfo.Levels - 1, segment.Bounds);
                for (var y = 0; y < segment.Bounds.Height; y++)
                for (var x = 0; x < segment.Bounds.Width; x++)
                    if (segment.Pixels == null || segment.Pixels[y, x, 0] != 0)
                        histogram.Add(levels[y, x]);
            }
            return histogram;
        }

        public void Dispose()
        {
        }
    }
}
