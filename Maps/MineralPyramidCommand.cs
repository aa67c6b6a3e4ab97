/*
 * Reads a regions file into a size and a list of rectangles and discs, each paired with a value,
 * and paints them into a grey-level pyramid created in the given folder. Every region goes through
 * one update queue over that pyramid. Flush is called inside the pyramid's using block, before the
 * pyramid is disposed and before its tile geometry is read. Then every tile position that geometry
 * implies is listed, with its file size or a note that no file exists. The image cache the pyramid
 * uses is cleared only after the pyramid has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.ProcessingTypes;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-pyramid &lt;folder&gt; &lt;regions-file&gt;</c>: the regions of the file added through an
    /// update queue to a grey-level pyramid (015) in the folder, then the tiles it wrote. The file's lines
    /// (# starts a comment): <c>size &lt;width&gt; &lt;height&gt;</c> first, then
    /// <c>rect &lt;x&gt; &lt;y&gt; &lt;width&gt; &lt;height&gt; &lt;value&gt;</c> and
    /// <c>disc &lt;centre-x&gt; &lt;centre-y&gt; &lt;radius&gt; &lt;value&gt;</c> (a masked region), values 0 to 1.
    /// </summary>
    internal static class MineralPyramidCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 2)
                throw new ArgumentException("mineral-pyramid needs a folder and a regions file.");

            // Each line is split on spaces and tabs with empty fields dropped, so blank lines
            // leave no fields and are filtered out. Only a line whose first field starts with # is
            // a comment, and fields after the ones a keyword reads are ignored.
            var lines = File.ReadAllLines(args[1])
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length > 0 && !f[0].StartsWith("#"))
                .ToList();
            // The size line must be the first line that is neither blank nor a comment; every
            // later line is read as a region.
            if (lines.Count == 0 || lines[0][0] != "size")
                throw new ArgumentException("the regions file starts with 'size <width> <height>'.");
            var size = new Size(Int(lines[0][1]), Int(lines[0][2]));

            var pyramidImageCache = new PyramidImageCache();
            var regions = 0;
            using (var pyramid = new GrayScalePyramid(args[0], size, pyramidImageCache))
            {
                // One queue carries every region of the file into this pyramid; nothing is known
                // to reach it until Flush.
                var queue = UpdateQueue<double>.Create(pyramid);
                foreach (var f in lines.Skip(1))
                {
                    switch (f[0])
                    {
                        case "rect":
                            // A rect is a single segment with no mask, so its whole rectangle
                            // takes the value; the value is parsed with the invariant culture, so
                            // 0.5 reads the same on any locale.
                            queue.Add(new ImageRegion(new List<RegionSegment> { new RegionSegment(new Rectangle(Int(f[1]), Int(f[2]), Int(f[3]), Int(f[4]))) }), Double(f[5]));
                            break;
                        case "disc":
                            queue.Add(Disc(new Point(Int(f[1]), Int(f[2])), Int(f[3])), Double(f[4]));
                            break;
                        default:
                            throw new ArgumentException($"unknown region '{f[0]}'.");
                    }
                    // Only queued regions are counted, because an unknown keyword throws before
                    // this line.
                    regions++;
                }
                queue.Flush();

                var info = pyramid.PyramidInfo;
                Console.WriteLine($"added {regions} region(s) to a {info.OverallSize.Width} x {info.OverallSize.Height} grey-level pyramid: tiles {info.TileSize.Width} x {info.TileSize.Height}, step {info.Step}, {info.Levels} level(s)");
                for (var level = 0; level < info.Levels; level++)
                {
                    // Level Levels-1 gets scale 1 and each level below it multiplies by Step; with
                    // Step 2 and 3 levels, levels 0, 1 and 2 get scales 4, 2 and 1.
                    var scale = (int)Math.Pow(info.Step, info.Levels - 1 - level);
                    // Ceiling division of the image size by the tile's reach at this scale: width
                    // 1000, tile width 256 and scale 2 give (1000 + 511) / 512 = 2 columns.
                    var columns = (info.OverallSize.Width + info.TileSize.Width * scale - 1) / (info.TileSize.Width * scale);
                    var rows = (info.OverallSize.Height + info.TileSize.Height * scale - 1) / (info.TileSize.Height * scale);
                    for (var row = 0; row < rows; row++)
                    for (var column = 0; column < columns; column++)
                    {
                        var tile = info.PathToTile(level, column, row);
                        // The tile path is printed relative to the folder by cutting off the
                        // folder's full path plus one separator character.
                        Console.WriteLine(File.Exists(tile)
                            ? $"level {level} column {column} row {row}: {Path.GetFullPath(tile).Substring(Path.GetFullPath(args[0]).Length + 1)} ({new FileInfo(tile).Length} bytes)"
                            : $"level {level} column {column} row {row}: not written (nothing painted there)");
                    }
                }
            }
            pyramidImageCache.Clear();
            return 0;
        }

        private static IImageRegion Disc(Point centre, int radius)
        {
            // The box is 2r+1 pixels square around the centre, so radius 2 at (10, 10) gives a 5 x
            // 5 box at (8, 8).
            var bounds = new Rectangle(centre.X - radius, centre.Y - radius, 2 * radius + 1, 2 * radius + 1);
            // The mask is indexed [y, x, channel] with a single channel, and its zeros leave
            // pixels outside the disc untouched.
            var mask = new byte[bounds.Height, bounds.Width, 1];
            for (var y = 0; y < bounds.Height; y++)
            for (var x = 0; x < bounds.Width; x++)
                if ((x - radius) * (x - radius) + (y - radius) * (y - radius) <= radius * radius)
                    mask[y, x, 0] = 1;
            return new ImageRegion(new List<RegionSegment> { new RegionSegment(bounds, mask) });
        }

        /// <summary>
        /// Both parsers use the invariant culture; text that is not a number throws a
        /// FormatException.
        /// </summary>
        private static int Int(string value) => int.Parse(value, CultureInfo.InvariantCulture);

        private static double Double(string value) => double.Parse(value, CultureInfo.InvariantCulture);
    }
}
