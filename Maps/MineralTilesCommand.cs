/*
 * Builds the processed-result pyramids of a measurement database and renders them to two pictures.
 * Run uses one write connection to do several things in order. It first makes sure the first tile
 * set has a stitched size, then paints the BSE pyramid and one pyramid per dominant compositional
 * range. It then reads the raw count rates to fix the normalisation range before generating the
 * count-rate pyramid and its histogram. The range-to-colour dictionary filled while painting
 * supplies both the stubbed mineral-database answer and the mineral layers of the first export.
 * Every pyramid is disposed before the composition object loads them, and the shared image cache
 * is cleared last.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using NanoAppLib.Classification;
using NanoMineralModel;
using NanoMineralModel.Classification.Pyramids;
using NanoMineralModel.Classification.Pyramids.RawAccess;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.Database.ParticleReading;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-tiles &lt;db-folder&gt; &lt;out-folder&gt;</c>: the processed-result pyramids of a measurement
    /// database and their rendering (031). As the acquisition and classification would, it paints the BSE
    /// texture pyramid from the particles' BSE fragments and one pyramid per compositional range from the
    /// classified points (015's grey-level pyramids) under &lt;out-folder&gt;/pyramids; NormalisedImageGenerator
    /// paints the count-rate pyramid and its histogram from the raw SQL; ProcessedResultsCompositionPyramids
    /// loads them, gives the mineral concentrations and the BSE histogram of the whole measurement and exports
    /// two rendered pictures, four times enlarged: minerals.png (the ranges over the BSE texture) and
    /// count-rate.png (the count-rate texture, stretched to its histogram's range). A tile set without stitch
    /// information (as 'mineral-db write-grains' leaves it) is first given one tile over its measured area.
    /// </summary>
    internal static class MineralTilesCommand
    {
        /// <summary>
        /// One layer object serves both to place the count-rate pyramid on disk and to select it as
        /// the texture of the second export, so both refer to the same pyramid.
        /// </summary>
        private static readonly TextureLayer CountRate = TextureLayer.GetOrCreate("CountRate");

        public static int Run(string[] args)
        {
            if (args.Length != 2)
                throw new ArgumentException("mineral-tiles needs a database folder and an output folder.");

            var factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(args[0], null);
            // All pyramids go under a pyramids subfolder of the output folder.
            var paths = new PyramidDataPaths(Path.Combine(args[1], "pyramids"));
            var pyramidImageCache = new PyramidImageCache();
            // Filled by PaintRanges with one entry per dominant range; read later for the stub
            // answers and for the mineral layers.
            var ranges = new Dictionary<SolidSolutionCompositionalRangeId, Color>();
            Size size;
            using (var db = factory.Connect(DbConnectMode.Write))
            {
                // Only the first tile set is used, and First throws when the database has none.
                var tileSet = db.TileSets.First();
                // Stitch may store new stitch information through this connection, which is why it
                // is opened for writing.
                size = Stitch(db, tileSet);

                // The BSE fragments are read through the factory by a separate particle reader,
                // not through this connection.
                PaintBse(factory, paths, size, pyramidImageCache);
                PaintRanges(db, paths, size, pyramidImageCache, ranges);

                var histogram = new Histogram();
                double minCountRate, maxCountRate;
                // The connection is opened explicitly because CountRateRange runs a raw command on
                // it, and an ADO.NET command needs an open connection to execute.
                db.DbConnection.Open();
                // The minimum and maximum rate must be known before generation, since the
                // generator receives them as arguments.
                CountRateRange(db, out minCountRate, out maxCountRate);
                using (var countRatePyramid = new GrayScalePyramid(paths.PathToTextureLayerPyramid(CountRate), size, pyramidImageCache))
                {
                    new NormalisedImageGenerator(new HostMeasurementDataSource(tileSet.Id))
                        .GenerateNormalisedImages(db, new HostProgressDisplay(), histogram, minCountRate, maxCountRate, size, countRatePyramid);
                }
                Console.WriteLine($"count rates {minCountRate:0.####} to {maxCountRate:0.####}; histogram of the normalised rate x 255 (bin: points):");
                // Only bins with at least one point are listed; the same list later sets the
                // stretching range of count-rate.png.
                var bins = Enumerable.Range(0, 256).Where(b => histogram.GetCount(b) > 0).ToList();
                Console.WriteLine("  " + string.Join(", ", bins.Select(b => $"{b}: {histogram.GetCount(b)}")));

                // The keys name property getters; the ranges are grouped under their encompassing
                // solid solution or, when that is null, under a solid-solution name built from the
                // range's own name.
                var mineralDatabase = HostAnswers<IMineralDatabase>.Create(new Dictionary<string, object>
                {
                    ["get_SolidSolutionCompositionalRangeIds"] = (IDictionary<SolidSolutionName, List<SolidSolutionCompositionalRangeId>>)ranges.Keys
                        .GroupBy(id => id.CompositionalRange.EncompassingSolidSolution ?? new SolidSolutionName(id.CompositionalRange.Name))
                        .ToDictionary(g => g.Key, g => g.ToList())
                });
                var elementDatabase = HostAnswers<IElementDatabase>.Create(new Dictionary<string, object> { ["get_MaxAtomicNumber"] = 0 });
                // The BSE ranges the tile set's properties use; a range in use would be rendered with the reporting's
                // colours and thresholds, which this host does not answer.
                var rangeTypes = new[] { tileSet.TileSetProperties?.Range1Type, tileSet.TileSetProperties?.Range2Type };
                // Each flag is true only when one of the two range types equals it; missing
                // properties give nulls, which match none of them.
                var bseReporting = HostAnswers<IBseReporting>.Create(new Dictionary<string, object>
                {
                    ["get_HasBackground"] = rangeTypes.Contains(BseRangeType.Background),
                    ["get_HasPorosity"] = rangeTypes.Contains(BseRangeType.Porosity),
                    ["get_HasOrganics"] = rangeTypes.Contains(BseRangeType.Organics)
                });

                using (var composition = new ProcessedResultsCompositionPyramids(mineralDatabase, elementDatabase, paths, pyramidImageCache,
                           new PyramidInfoLoader(), new RawPyramidAccessFactory(), bseReporting, new EmptyTileManager()))
                {
                    // Wait blocks until loading ends, and any failure comes back wrapped in an
                    // AggregateException.
                    composition.LoadData().Wait();
                    Console.WriteLine($"loaded pyramids of a {composition.MeasurementSize.Width} x {composition.MeasurementSize.Height} measurement, {composition.NumPyramidLevels} level(s); textures {string.Join(", ", composition.TextureLayersAvailable())}");

                    var whole = new Rectangle(Point.Empty, size);
                    var concentrations = composition.GetMineralConcentrations(whole, 0, null, CancellationToken.None);
                    // The area share is the histogram count times 100 over width times height,
                    // multiplied in long so large images cannot overflow int; 500 pixels of a 100
                    // x 100 image print as 5%.
                    foreach (var concentration in concentrations)
                        Console.WriteLine($"{Name(concentration.Key)}: mean level {concentration.Value.MeanValue} ({concentration.Value.Histogram.Count * 100.0 / ((long)size.Width * size.Height):0.#}% of the area), BSE histogram of {concentration.Value.Histogram.Count} pixel(s)");
                    var bse = composition.GetBseHistogram(new ImageRegion(new List<RegionSegment> { new RegionSegment(whole) }));
                    // Math.Max keeps the division defined for an empty histogram, which then
                    // reports a mean of 0.
                    Console.WriteLine($"BSE histogram of the measurement: {bse.Count} pixel(s), mean grey {Enumerable.Range(0, 256).Sum(v => v * bse[v]) / Math.Max(1, bse.Count)}");

                    // Each range becomes one mineral layer in its own colour, drawn over the BSE
                    // texture shown in grey.
                    Export(composition, size, Path.Combine(args[1], "minerals.png"), new MineralDisplayOptions
                    {
                        MineralLayers = ranges.Select(r => new MineralLayer(r.Key, new[] { r.Value })).ToList(),
                        TextureDisplayOptions = new TextureDisplayOptions { TextureLayer = TextureLayer.Bse, TextureLayerHeatMap = HeatMapFactory.CreateGrayScaleHeatMap() }
                    });
                    // The count-rate texture is stretched linearly between the lowest and highest
                    // non-empty bin; if no bin holds points, the range falls back to 0 to 255.
                    Export(composition, size, Path.Combine(args[1], "count-rate.png"), new ElementDisplayOptions
                    {
                        TextureDisplayOptions = new TextureDisplayOptions
                        {
                            TextureLayer = CountRate,
                            TextureLayerHeatMap = HeatMapFactory.CreateGrayScaleHeatMap(),
                            TextureLayerStretching = ImageStretching.Linear,
                            TextureLayerHistogram = new ThresholdedHistogram((byte)bins.DefaultIfEmpty(0).Min(), (byte)bins.DefaultIfEmpty(255).Max())
                        }
                    });
                }
            }
            pyramidImageCache.Clear();
            return 0;
        }

        private static string Name(SolidSolutionCompositionalRangeId id)
        {
            // The Unclassified id gets a fixed label instead of a name read from its compositional
            // range.
            return id == SolidSolutionCompositionalRangeId.Unclassified ? "Unclassified" : id.CompositionalRange.Name;
        }

        /// <summary>
        /// The stitched size; a tile set without stitch information gets one tile as large as its
        /// particles and measured points reach.
        /// </summary>
        private static Size Stitch(IXRayDbContext db, TileSet tileSet)
        {
            // Existing stitch information is returned unchanged and nothing is saved.
            if (tileSet.StitchInformation != null)
                return tileSet.StitchInformation.StitchedImageSize;
            // The background particle is left out, and ToList loads each set before the in-memory
            // projection. The union starts from Rectangle.Empty.
            var extent = db.ParticlesWithBackground.Where(p => p.Id != Particle.BackgroundParticleId).ToList().Select(p => p.RegionBounds)
                .Concat(((DbContext)db).Set<MeasuredPoint>().ToList().Select(m => m.RepresentedRegion))
                .Aggregate(Rectangle.Empty, Rectangle.Union);
            // The size reaches from the origin to the far edges, so bounds from (100, 50) to (400,
            // 300) give 400 x 300.
            var size = new Size(extent.Right, extent.Bottom);
            // A single tile at the origin covers the whole size and is saved to the tile set.
            tileSet.StitchInformation = new StitchInformation(size, new[] { new StitchInformation.Tile(Point.Empty, Point.Empty, size) });
            ((DbContext)db).SaveChanges();
            Console.WriteLine($"tile set {tileSet.Id}: no stitch information, stitched as one tile of {size.Width} x {size.Height}");
            return size;
        }

        /// <summary>
        /// Each fragment's BSE grey levels as one masked region per level, of value level / 255.
        /// </summary>
        private static void PaintBse(IXRayDbContextFactory factory, PyramidDataPaths paths, Size size, PyramidImageCache cache)
        {
            // Particles come back detached from any context, so their fragments can be read after
            // the reader is done.
            var particles = new ParticleReader(factory).ReadAllParticlesAndDetachFromContext();
            using (var pyramid = new GrayScalePyramid(paths.PathToTextureLayerPyramid(TextureLayer.Bse), size, cache))
            {
                var queue = UpdateQueue<double>.Create(pyramid);
                foreach (var fragment in particles.SelectMany(p => p.ParticleFragments))
                {
                    var grey = fragment.BSEData.BSE;
                    // The grey array is indexed [y, x]: dimension 1 is the width and dimension 0
                    // the height, placed at the fragment's region location.
                    var bounds = new Rectangle(fragment.RegionBounds.Location, new Size(grey.GetLength(1), grey.GetLength(0)));
                    // Each distinct non-zero grey level becomes its own masked region; levels {0,
                    // 80, 200} give two regions of values 80/255 ≈ 0.314 and 200/255 ≈ 0.784, and
                    // 0 is never painted.
                    foreach (var level in grey.Cast<byte>().Distinct().Where(l => l > 0))
                    {
                        // A fresh mask per level marks exactly the pixels of that level, so the
                        // work grows with levels times fragment area.
                        var mask = new byte[bounds.Height, bounds.Width, 1];
                        for (var y = 0; y < bounds.Height; y++)
                        for (var x = 0; x < bounds.Width; x++)
                            mask[y, x, 0] = grey[y, x] == level ? (byte)1 : (byte)0;
                        queue.Add(new ImageRegion(new List<RegionSegment> { new RegionSegment(bounds, mask) }), level / 255.0);
                    }
                }
                queue.Flush();
            }
            Console.WriteLine($"BSE pyramid painted from {particles.Sum(p => p.ParticleFragments.Count)} fragment(s) of {particles.Count} particle(s)");
        }

        /// <summary>
        /// A pyramid per dominant compositional range, each classified point's represented region painted 1.
        /// </summary>
        private static void PaintRanges(IXRayDbContext db, PyramidDataPaths paths, Size size, PyramidImageCache cache,
            Dictionary<SolidSolutionCompositionalRangeId, Color> ranges)
        {
            // Include loads each classification's range with it, so the first member of a group
            // can supply the range's name, colour and id.
            var classifications = ((DbContext)db).Set<PixelClassification>().Include(c => c.DominantCompositionalRange).ToList();
            foreach (var group in classifications.GroupBy(c => c.DominantCompositionalRangeId))
            {
                var range = group.First().DominantCompositionalRange;
                // The same id names the pyramid's path and keys the colour dictionary, which ties
                // each mineral layer to its pyramid.
                var id = range.GetTypeSafeId;
                using (var pyramid = new GrayScalePyramid(paths.PathToMineralPyramid(id.AsUniqueString()), size, cache))
                {
                    var queue = UpdateQueue<double>.Create(pyramid);
                    foreach (var classification in group)
                    {
                        var b = classification.GlobalRepresentedRegionBounds;
                        // FromLTRB treats the maxima as right and bottom edges, so MinX 10 and
                        // MaxX 20 give a width of 10.
                        queue.Add(new ImageRegion(new List<RegionSegment> { new RegionSegment(Rectangle.FromLTRB(b.MinX.Value, b.MinY.Value, b.MaxX.Value, b.MaxY.Value)) }), 1.0);
                    }
                    queue.Flush();
                }
                // The range colour is rebuilt channel by channel, alpha included.
                ranges[id] = Color.FromArgb(range.Colour.A, range.Colour.R, range.Colour.G, range.Colour.B);
                Console.WriteLine($"{range.Name} pyramid painted from {group.Count()} classified point(s)");
            }
        }

        private static void CountRateRange(IXRayDbContext db, out double min, out double max)
        {
            var rates = new List<double>();
            using (var command = db.DbConnection.CreateCommand())
            {
                // The first column of each row is read as a double; with no rows, both the minimum
                // and the maximum come out as 0.
                command.CommandText = RawSql.NormalizedSql;
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rates.Add(reader.GetDouble(0));
            }
            min = rates.DefaultIfEmpty(0).Min();
            max = rates.DefaultIfEmpty(0).Max();
        }

        private static void Export(ProcessedResultsCompositionPyramids composition, Size size, string file, DisplayOptions displayOptions)
        {
            // The picture is four times the measurement size in each direction.
            var enlarged = new Size(size.Width * 4, size.Height * 4);
            // The low-resolution fallback is rebuilt for these display options before the tile is
            // exported.
            composition.RecacheLowResFallback(displayOptions);
            using (var picture = new Bitmap(enlarged.Width, enlarged.Height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = Graphics.FromImage(picture))
                {
                    // Nearest-neighbour sampling with a half-pixel offset turns each source pixel
                    // into a sharp 4 x 4 block without a half-pixel shift.
                    graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                    graphics.PixelOffsetMode = PixelOffsetMode.Half;
                    composition.ExportTile(graphics, Point.Empty, enlarged, size, enlarged, Brushes.Black);
                }
                picture.Save(file, ImageFormat.Png);
            }
            Console.WriteLine($"exported {enlarged.Width} x {enlarged.Height} -> {file}");
        }

        /// <summary>
        /// Gives the generator only the tile set's id.
        /// </summary>
        private sealed class HostMeasurementDataSource : IMeasurementDataSource
        {
            private readonly Guid _tileSetId;

            public HostMeasurementDataSource(Guid tileSetId)
            {
                _tileSetId = tileSetId;
            }

            public Guid Guid() => _tileSetId;
        }

        private sealed class HostProgressDisplay : IProgressDisplay
        {
            /// <summary>
            /// Under C# integer division, -1 / 25 is 0, so updates below 25 print nothing. A line
            /// appears each time the percentage crosses into another multiple of 25, in either
            /// direction.
            /// </summary>
            private int _percentage = -1;

            public void SetProgressState(IProgressState progressState)
            {
                Console.WriteLine($"progress: {progressState.StatusMessage}");
            }

            public void UpdateProgress(int percentage)
            {
                if (percentage / 25 != _percentage / 25)
                    Console.WriteLine($"progress: {percentage}%");
                _percentage = percentage;
            }
        }
    }
}
