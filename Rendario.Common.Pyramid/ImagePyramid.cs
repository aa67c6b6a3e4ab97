using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Rendario.Common.Pyramid
{
    /// <summary>
    /// A large image kept as tiles at several levels: the last level holds the image at full size,
    /// each level before it is smaller by the step, and level 0 fits in one tile. The tiles come
    /// from and go to a tile provider.
    /// </summary>
    public partial class ImagePyramid : IDisposable
    {
        /// <summary>
        /// The file that holds the parameters, in the pyramid's folder.
        /// </summary>
        public const string DefinitionFileName = "pyramid.def";

        private readonly ITileImageProvider _tileProvider;

        public ImagePyramid(Size tileSize, Point imagePos, Size imageSize, ITileImageProvider tileProvider)
            : this(tileSize, imagePos, imageSize, 2, tileProvider)
        {
        }

        public ImagePyramid(Size tileSize, Point imagePos, Size imageSize, int step, ITileImageProvider tileProvider)
        {
            TileSize = tileSize;
            ImagePos = imagePos;
            ImageSize = imageSize;
            Step = step;
            _tileProvider = tileProvider;
            Levels = CountLevels(imageSize, tileSize, step);
        }

        public Size TileSize { get; }
        public Point ImagePos { get; }
        public Size ImageSize { get; }
        public int Step { get; }
        public int Levels { get; }
        public SizeF PhysicalSize { get; set; }
        public SizeF PixelSize { get; set; }

        /// <summary>
        /// Raised after tiles were drawn, so that views of the pyramid paint again.
        /// </summary>
        public event EventHandler DetailCacheUpdated;

        /// <summary>
        /// The parameters of the pyramid, with its provider's tile path template when the provider
        /// keeps tiles in files.
        /// </summary>
        public class PyramidParameters
        {
            public string FilePathTemplate { get; set; }
            public Size ImageSize { get; set; }
            public Size TileSize { get; set; }
            public int Step { get; set; }
            public Point ImagePos { get; set; }
            public SizeF PhysicalSize { get; set; }
            public SizeF PixelSize { get; set; }
            public int Levels => CountLevels(ImageSize, TileSize, Step);
        }

        /// <summary>
        /// One level for the full image, and one more each time it is made smaller by the step,
        /// until it fits in a tile: 3000 x 2000 in 1024 tiles with step 2 has 3 levels.
        /// </summary>
        public static int CountLevels(Size imageSize, Size tileSize, int step)
        {
            var levels = 1;
            double width = imageSize.Width, height = imageSize.Height;
            while (width > tileSize.Width || height > tileSize.Height)
            {
                width = Math.Ceiling(width / step);
                height = Math.Ceiling(height / step);
                levels++;
            }
            return levels;
        }

        /// <summary>
        /// How many full-size pixels one pixel of the level covers along each side.
        /// </summary>
        public int ScaleOfLevel(int level)
        {
            return (int)Math.Pow(Step, Levels - 1 - level);
        }

        /// <summary>
        /// Writes the parameters as "name=value" lines, numbers in the current culture (callers
        /// choose the invariant one), into the folder, which is created when missing.
        /// </summary>
        public void WriteDefinitionFiles(string folder)
        {
            Directory.CreateDirectory(folder);
            var template = (_tileProvider as TileImageProvider)?.FilePathTemplate ?? "";
            var lines = new[]
            {
                "FilePathTemplate=" + template,
                "ImageWidth=" + ImageSize.Width,
                "ImageHeight=" + ImageSize.Height,
                "TileWidth=" + TileSize.Width,
                "TileHeight=" + TileSize.Height,
                "Step=" + Step,
                "ImagePosX=" + ImagePos.X,
                "ImagePosY=" + ImagePos.Y,
                "PhysicalWidth=" + PhysicalSize.Width,
                "PhysicalHeight=" + PhysicalSize.Height,
                "PixelWidth=" + PixelSize.Width,
                "PixelHeight=" + PixelSize.Height,
                "Levels=" + Levels,
            };
            File.WriteAllLines(Path.Combine(folder, DefinitionFileName), lines);
        }

        /// <summary>
        /// Reads the parameters written by WriteDefinitionFiles, numbers in the current culture.
        /// </summary>
        public static PyramidParameters ReadDefinitionFile(string folder)
        {
            var values = File.ReadAllLines(Path.Combine(folder, DefinitionFileName))
                .Where(line => line.Contains('='))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
            return new PyramidParameters
            {
                FilePathTemplate = values["FilePathTemplate"],
                ImageSize = new Size(int.Parse(values["ImageWidth"]), int.Parse(values["ImageHeight"])),
                TileSize = new Size(int.Parse(values["TileWidth"]), int.Parse(values["TileHeight"])),
                Step = int.Parse(values["Step"]),
                ImagePos = new Point(int.Parse(values["ImagePosX"]), int.Parse(values["ImagePosY"])),
                PhysicalSize = new SizeF(float.Parse(values["PhysicalWidth"]), float.Parse(values["PhysicalHeight"])),
                PixelSize = new SizeF(float.Parse(values["PixelWidth"]), float.Parse(values["PixelHeight"])),
            };
        }

        /// <summary>
        /// The area of the full-size image as a new bitmap in the provider's pixel format; tiles
        /// not yet written read as zero.
        /// </summary>
        public Image ReadImage(Rectangle area)
        {
            var image = Utilities.CreateBitmap(area.Size, _tileProvider.PixelFormat);
            var level = Levels - 1;
            foreach (var tile in TilesOfLevel(level, area))
            {
                using (var tileImage = (Bitmap)_tileProvider.GetImage(level, tile.X, tile.Y))
                {
                    if (tileImage == null)
                        continue;
                    var tileOrigin = new Point(tile.X * TileSize.Width, tile.Y * TileSize.Height);
                    var overlap = Rectangle.Intersect(area, new Rectangle(tileOrigin, TileSize));
                    Utilities.CopyPixels(tileImage, new Rectangle(overlap.Location - (Size)tileOrigin, overlap.Size),
                        image, overlap.Location - (Size)area.Location);
                }
            }
            return image;
        }

        /// <summary>
        /// Writes the image over the area of the full-size level, then makes the tiles of every
        /// smaller level that cover the area again from the level above them.
        /// </summary>
        public void DrawImage(Image image, Rectangle area)
        {
            var level = Levels - 1;
            var changed = new HashSet<Point>();
            foreach (var tile in TilesOfLevel(level, area))
            {
                var tileOrigin = new Point(tile.X * TileSize.Width, tile.Y * TileSize.Height);
                var overlap = Rectangle.Intersect(area, new Rectangle(tileOrigin, TileSize));
                using (var tileImage = (Bitmap)_tileProvider.GetImage(level, tile.X, tile.Y)
                                       ?? Utilities.CreateBitmap(TileSize, _tileProvider.PixelFormat))
                {
                    Utilities.CopyPixels((Bitmap)image, new Rectangle(overlap.Location - (Size)area.Location, overlap.Size),
                        tileImage, overlap.Location - (Size)tileOrigin);
                    _tileProvider.SetImage(level, tile.X, tile.Y, tileImage);
                }
                changed.Add(tile);
            }

            for (level--; level >= 0; level--)
            {
                changed = new HashSet<Point>(changed.Select(t => new Point(t.X / Step, t.Y / Step)));
                foreach (var tile in changed)
                    ReduceTile(level, tile);
            }

            DetailCacheUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the source area of the full-size image into the destination area, from the
        /// smallest level that still has a pixel for each destination pixel. A tile that holds
        /// nothing is drawn from level 0 when the low-resolution fallback is enabled.
        /// </summary>
        public void Paint(Rectangle sourceArea, Rectangle destinationArea, Graphics graphics, ImageAttributes imageAttributes, bool enableLowResFallback)
        {
            var scaleX = (double)destinationArea.Width / sourceArea.Width;
            var scaleY = (double)destinationArea.Height / sourceArea.Height;
            var pixelsPerDestinationPixel = 1 / Math.Max(scaleX, scaleY);
            var level = Levels - 1;
            while (level > 0 && ScaleOfLevel(level - 1) <= pixelsPerDestinationPixel)
                level--;

            var scale = ScaleOfLevel(level);
            Image fallback = null;
            try
            {
                foreach (var tile in TilesOfLevel(level, sourceArea))
                {
                    var covered = new Rectangle(tile.X * TileSize.Width * scale, tile.Y * TileSize.Height * scale,
                        TileSize.Width * scale, TileSize.Height * scale);
                    var destination = Rectangle.FromLTRB(
                        destinationArea.X + (int)Math.Round((covered.Left - sourceArea.X) * scaleX),
                        destinationArea.Y + (int)Math.Round((covered.Top - sourceArea.Y) * scaleY),
                        destinationArea.X + (int)Math.Round((covered.Right - sourceArea.X) * scaleX),
                        destinationArea.Y + (int)Math.Round((covered.Bottom - sourceArea.Y) * scaleY));
                    using (var tileImage = _tileProvider.GetImage(level, tile.X, tile.Y))
                    {
                        if (tileImage != null)
                        {
                            graphics.DrawImage(tileImage, destination, 0, 0, TileSize.Width, TileSize.Height, GraphicsUnit.Pixel, imageAttributes);
                        }
                        else if (enableLowResFallback && level > 0)
                        {
                            fallback = fallback ?? _tileProvider.GetImage(0, 0, 0);
                            if (fallback == null)
                                continue;
                            var fallbackScale = (float)ScaleOfLevel(0);
                            graphics.DrawImage(fallback, destination, covered.X / fallbackScale, covered.Y / fallbackScale,
                                covered.Width / fallbackScale, covered.Height / fallbackScale, GraphicsUnit.Pixel, imageAttributes);
                        }
                    }
                }
            }
            finally
            {
                fallback?.Dispose();
            }
        }

        public void Dispose()
        {
            _tileProvider.Dispose();
        }

        /// <summary>
        /// The tiles of the level that cover the area of the full-size image, within the image.
        /// </summary>
        private IEnumerable<Point> TilesOfLevel(int level, Rectangle fullSizeArea)
        {
            var area = Rectangle.Intersect(fullSizeArea, new Rectangle(Point.Empty, ImageSize));
            if (area.Width <= 0 || area.Height <= 0)
                yield break;
            var tileWidth = TileSize.Width * ScaleOfLevel(level);
            var tileHeight = TileSize.Height * ScaleOfLevel(level);
            for (var row = area.Top / tileHeight; row <= (area.Bottom - 1) / tileHeight; row++)
            for (var column = area.Left / tileWidth; column <= (area.Right - 1) / tileWidth; column++)
                yield return new Point(column, row);
        }

        /// <summary>
        /// Makes a tile of the level from the step x step tiles under it: each pixel is the mean of
        /// the step x step pixels it covers, byte by byte.
        /// </summary>
        private void ReduceTile(int level, Point tile)
        {
            int width = TileSize.Width, height = TileSize.Height;
            var bpp = Utilities.BytesPerPixel(_tileProvider.PixelFormat);
            var sums = new int[width * height * bpp];
            for (var j = 0; j < Step; j++)
            for (var i = 0; i < Step; i++)
            {
                using (var child = (Bitmap)_tileProvider.GetImage(level + 1, tile.X * Step + i, tile.Y * Step + j))
                {
                    if (child == null)
                        continue;
                    var pixels = Utilities.ReadPixels(child);
                    for (var y = 0; y < height; y++)
                    {
                        var parentY = (j * height + y) / Step;
                        for (var x = 0; x < width; x++)
                        {
                            var parent = (parentY * width + (i * width + x) / Step) * bpp;
                            var source = (y * width + x) * bpp;
                            for (var b = 0; b < bpp; b++)
                                sums[parent + b] += pixels[source + b];
                        }
                    }
                }
            }

            var reduced = new byte[sums.Length];
            var count = Step * Step;
            for (var k = 0; k < sums.Length; k++)
                reduced[k] = (byte)(sums[k] / count);
            using (var tileImage = Utilities.CreateBitmap(TileSize, _tileProvider.PixelFormat))
            {
                Utilities.WritePixels(tileImage, reduced);
                _tileProvider.SetImage(level, tile.X, tile.Y, tileImage);
            }
        }
    }
}
