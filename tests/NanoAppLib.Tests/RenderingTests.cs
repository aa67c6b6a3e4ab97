/*
 * Exercises the mineral rendering pipeline end to end and in parts. Each instance builds a
 * measurement database in its own temp folder through the Maps command line ("mineral-db create",
 * then "write-grains"). Maps runs Program.Main in-process and captures its console output. The
 * tests cover the mineral-tiles export, the count-rate histogram's end bins, the order of
 * RenderManager steps, the composition colours, and which tile files NanoTileRenderer asks for.
 * Dispose forces finalizers to run before it deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NanoAppLib.Classification;
using NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils;
using NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers;
using NanoMineralModel;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements;
using Xunit;

namespace NanoAppLib.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets a fresh folder and database.
    /// </summary>
    public sealed class RenderingTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "mineral-tiles-" + Guid.NewGuid().ToString("N"));

        public RenderingTests()
        {
            Directory.CreateDirectory(_folder);
            Maps("mineral-db", _folder, "create");
            // The grains file is read from the Data folder beside the test assembly.
            Maps("mineral-db", _folder, "write-grains", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "grains.txt"));
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while Main runs; the finally block restores the
        /// original even if Main throws.
        /// </summary>
        private static (int Code, string Output) Maps(params string[] args)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // global:: is needed because inside this class the name Maps would resolve to this
                // method.
                return (global::Maps.Program.Main(args), output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        [Fact]
        public void MineralTiles_PaintsLoadsAndExportsTheProcessedResults()
        {
            var output = Path.Combine(_folder, "out");

            var (code, printed) = Maps("mineral-tiles", _folder, output);

            Assert.Equal(0, code);
            Assert.Contains("  0: 1, 177: 1, 255: 1", printed);
            Assert.Contains("Quartz: mean level 51 (20% of the area), BSE histogram of 400 pixel(s)", printed);
            Assert.Contains("BSE histogram of the measurement: 2000 pixel(s), mean grey 36", printed);
            using (var minerals = new Bitmap(Path.Combine(output, "minerals.png")))
            using (var countRate = new Bitmap(Path.Combine(output, "count-rate.png")))
            {
                var chalcopyrite = minerals.GetPixel(4 * 15, 4 * 15);   // #D4A017 over BSE 180
                // A colour blended over the texture is not exact, so only the channel order and a
                // low blue are checked.
                Assert.True(chalcopyrite.R > chalcopyrite.G && chalcopyrite.G > chalcopyrite.B && chalcopyrite.B < 30);
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), minerals.GetPixel(4 * 5, 4 * 5));   // no BSE: black texture
                Assert.Equal(Color.FromArgb(255, 255, 255), countRate.GetPixel(4 * 45, 4 * 30));     // the largest rate, stretched to white
                Assert.Equal(Color.FromArgb(177, 177, 177), countRate.GetPixel(4 * 15, 4 * 15));
            }
        }

        /// <summary>
        /// Supplies just the tile set id that NormalisedImageGenerator looks up.
        /// </summary>
        private sealed class TileSetSource : IMeasurementDataSource
        {
            public Guid Id;
            public System.Guid Guid() => Id;
        }

        /// <summary>
        /// Discards all progress reports.
        /// </summary>
        private sealed class Progress : IProgressDisplay
        {
            public void SetProgressState(IProgressState progressState) { }
            public void UpdateProgress(int percentage) { }
        }

        [Theory]
        [InlineData(0.2, 0.05, 0, 3L)]     // every rate below the minimum: bin 0
        [InlineData(0.0, 0.05, 255, 3L)]   // every rate past the maximum: bin 255
        [InlineData(0.0, 0.0, 0, 3L)]      // no maximum: every point 0
        public void CountRateHistogram_KeepsOutOfRangeRatesInItsEndBins(double min, double max, int bin, long points)
        {
            Maps("mineral-tiles", _folder, Path.Combine(_folder, "out"));   // stitches the tile set
            // Opens the database created in the constructor; the images are written into a 50×40
            // pyramid under "rate".
            var factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(_folder, null);
            var histogram = new Histogram();
            var cache = new PyramidImageCache();
            using (var db = factory.Connect(DbConnectMode.Write))
            using (var pyramid = new GrayScalePyramid(Path.Combine(_folder, "rate"), new Size(50, 40), cache))
            {
                // The connection is opened explicitly before the generator uses it.
                db.DbConnection.Open();
                new NormalisedImageGenerator(new TileSetSource { Id = db.TileSets.First().Id })
                    .GenerateNormalisedImages(db, new Progress(), histogram, min, max, new Size(50, 40), pyramid);
            }
            // Releases the images the cache still holds from the pyramid.
            cache.Clear();

            Assert.Equal(points, histogram.GetCount(bin));
        }

        /// <summary>
        /// Clears the whole output to one colour and ignores every input.
        /// </summary>
        private sealed class Fill : IRenderStyle
        {
            private readonly Color _colour;
            public Fill(Color colour) { _colour = colour; }
            public void Render(Bitmap output) { using (var g = Graphics.FromImage(output)) g.Clear(_colour); }
        }

        /// <summary>
        /// Fills the output with pixel (0,0) of the current Phase image, which shows what that
        /// image held when this step ran.
        /// </summary>
        private sealed class Copy : BaseRenderStyle
        {
            public Copy(RenderManager manager) : base(manager) { }
            public override void Render(Bitmap output)
            {
                using (var g = Graphics.FromImage(output))
                    g.Clear(_renderManager.GetRenderInputImage(ImageRenderType.Phase).GetPixel(0, 0));
            }
        }

        [Fact]
        public void RenderManager_StepsReadWhatEarlierStepsMadeBeforeTheInputs()
        {
            var manager = new RenderManager(new Size(4, 4));
            manager.AddInput(new Bitmap(4, 4), ImageRenderType.Phase);
            manager.AddRenderStyle(new Fill(Color.Red), ImageRenderType.Phase);
            manager.AddRenderStyle(new Copy(manager), ImageRenderType.Texture);
            var output = new Bitmap(4, 4, PixelFormat.Format32bppArgb);

            manager.Render(output);

            Assert.Equal(Color.Red.ToArgb(), output.GetPixel(3, 3).ToArgb());
            // The step's output does not join the list of inputs; only the one added bitmap is
            // there.
            Assert.Single(manager.GetRenderInputImages(ImageRenderType.Phase, RenderManager.ResourceType.Input));
        }

        [Fact]
        public void RenderManager_StepsOfALargerTileRenderIntoBuffersOfItsSize()
        {
            foreach (var size in new[] { new Size(4, 4), new Size(8, 8) })
            {
                var manager = new RenderManager(size);
                manager.AddRenderStyle(new Fill(Color.Red), ImageRenderType.Phase);
                manager.AddRenderStyle(new Fill(Color.Blue), ImageRenderType.Texture);

                manager.Render(new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb));

                Assert.Equal(size, manager.GetRenderInputImage(ImageRenderType.Phase).Size);
            }
        }

        [Fact]
        public void CompositionStyle_AddsEachLayerInItsColour()
        {
            var manager = new RenderManager(new Size(2, 1));
            var layers = new[] { new LayerToShow(Color.Red, null), new LayerToShow(Color.Blue, null) };
            foreach (var level in new byte[] { 255, 128 })
            {
                // One 8-bit row per layer with values level and 0, added as Phase inputs in the
                // order of the layers.
                var layer = Rendario.Common.Pyramid.Utilities.CreateBitmap(new Size(2, 1), PixelFormat.Format8bppIndexed);
                Rendario.Common.Pyramid.Utilities.WritePixels(layer, new byte[] { level, 0 });
                manager.AddInput(layer, ImageRenderType.Phase);
            }
            manager.AddRenderStyle(new CompositionRenderStyle(manager, layers, new MultiChannelCorrelatorEx(new MultiChannelCorrelator(new Size(2, 1), true, false))), ImageRenderType.Phase);
            var output = new Bitmap(2, 1, PixelFormat.Format32bppArgb);

            manager.Render(output);

            Assert.Equal(Color.FromArgb(255, 255, 0, 128), output.GetPixel(0, 0));
            Assert.Equal(0, output.GetPixel(1, 0).A);   // zero is transparent in every layer
        }

        [Fact]
        public void TileRenderer_LoadsNothingForLayersWhoseTilesAreBlack()
        {
            var cache = new PyramidImageCache();
            using (var empty = new GrayScalePyramid(Path.Combine(_folder, "empty"), new Size(50, 40), cache))
            {
                var quartz = new CompositionalRange(Guid.NewGuid(), "Quartz", new Nano.Utils.Common.ColorHelpers.Color(192, 192, 192, 255)).GetTypeSafeId;
                var renderer = new NanoTileRenderer(null, null, null, new Dictionary<Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions.SolidSolutionCompositionalRangeId, IPyramidInfo> { [quartz] = empty.PyramidInfo },
                    new Dictionary<int, IPyramidInfo>(), null, new Dictionary<TextureLayer, IPyramidInfo>(), empty.PyramidInfo,
                    new NoRanges(), new EmptyTileManager());
                // Unclassified display is enabled, but with nothing classified it still needs no
                // files.
                var options = new MineralDisplayOptions { UnclassifiedDisplayOptions = { Enabled = true, Color = Color.White } };
                options.MineralLayers.Add(new MineralLayer(quartz, new[] { Color.Silver }));
                options.TextureDisplayOptions.TextureLayer = TextureLayer.Bse;

                // BSE is requested while the texture dictionary is empty, so the lookup throws.
                Assert.Throws<KeyNotFoundException>(() => renderer.ConfigureRenderCallback(options, 0, 0, 0));   // the texture must have a pyramid
                options.TextureDisplayOptions.TextureLayer = null;
                // With no texture and only black tiles, no file is required.
                Assert.Empty(renderer.ConfigureRenderCallback(options, 0, 0, 0).FilesRequired);
            }
            cache.Clear();
        }

        /// <summary>
        /// Reports no BSE ranges, thresholds or colours, so the renderer gets nothing from BSE
        /// reporting.
        /// </summary>
        private sealed class NoRanges : Rendario.Applications.NanoMineral.BasicTypes.Report.IBseReporting
        {
            public Rendario.Applications.NanoMineral.BasicTypes.Report.ThresholdValues Range1Threshold => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.ThresholdValues Range2Threshold => null;
            public Color PorosityColour => Color.Empty;
            public Color OrganicsColour => Color.Empty;
            public float? PorosityAreaPercentage => null;
            public float? OrganicsAreaPercentage => null;
            public double PorosityWeight => 0;
            public double OrganicsWeight => 0;
            public double PorosityDensity { get; set; }
            public double OrganicsDensity { get; set; }
            public Histogram Histogram => null;
            public Color? GetColour(byte value) => null;
            public bool NormalizedWithPorosity { get; set; }
            public bool NormalizedWithOrganics { get; set; }
            public ICollection<Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange> MineralRanges => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange SavedPorosityRange => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange SavedOrganicsRange => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange SavedBackgroundRange => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange CurrentPorosityRange => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange CurrentOrganicsRange => null;
            public Rendario.Applications.NanoMineral.BasicTypes.Report.BseRange CurrentBackgroundRange => null;
            public bool HasBackground => false;
            public bool HasPorosity => false;
            public bool HasOrganics => false;
            public bool HasRange1 => false;
            public bool HasRange2 => false;
            public void SaveThresholds() { }
            public void Reinitialise(Color range1Color, Color range2Color, double range1Density, double range2Density, BseRangeType range1Type, BseRangeType range2Typem) { }
        }

        public void Dispose()
        {
            // Runs pending finalizers so that objects still holding files in the folder let go of
            // them before the delete.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.Delete(_folder, true);
        }
    }
}
