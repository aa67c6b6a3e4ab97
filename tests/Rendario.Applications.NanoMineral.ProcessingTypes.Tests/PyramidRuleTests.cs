/*
 * Checks the pieces behind the pyramid and the classification through small hand-written fakes.
 * RecordingPyramid keeps only the size of each batch that UpdateQueue sends, so the tests can see
 * where batches are cut. The classification tests build points with
 * PointClassificationResult.Create over engines whose acceptance is scripted. Engine accepts when
 * its NextMatch is at least 0.5, and MatchOrderEngine feeds it one queued value per call, so the
 * n-th engine call sees the n-th value whatever the combination's own SpectralMatch is. The
 * remaining tests cover tile naming, count rates and progress-state equality.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis;
using Rendario.Common.Pyramid;
using Xunit;

namespace Rendario.Applications.NanoMineral.ProcessingTypes.Tests
{
    public class PyramidRuleTests
    {
        private sealed class RecordingPyramid : IPyramid<double>
        {
            /// <summary>
            /// One entry per Update call, holding the number of regions sent in that call.
            /// </summary>
            public readonly List<int> Batches = new List<int>();
            public IPyramidInfo PyramidInfo => null;
            public void Update(IReadOnlyCollection<Tuple<IImageRegion, double>> updates) => Batches.Add(updates.Count);
        }

        /// <summary>
        /// Builds a region made of one rectangular segment.
        /// </summary>
        private static IImageRegion Rect(int x, int y, int width, int height) =>
            new ImageRegion(new List<RegionSegment> { new RegionSegment(new Rectangle(x, y, width, height)) });

        [Fact]
        public void UpdateQueue_SendsTheBatchBeforeARegionThatTakesTheUnionPastTheLimit()
        {
            var pyramid = new RecordingPyramid();
            var queue = UpdateQueue<double>.Create(pyramid);

            // The union of the first two rectangles is 4096 × (2000 + 560), which reaches the
            // limit exactly without passing it.
            queue.Add(Rect(0, 0, 4096, 2000), 1);
            queue.Add(Rect(0, 2000, 4096, 560), 1);   // union 4096 x 2560 = 10,485,760: at the limit, kept
            Assert.Empty(pyramid.Batches);
            queue.Add(Rect(0, 2560, 1, 1), 1);        // one row more passes it
            // The third rectangle takes the union to 4096 × 2561 = 10,489,856, so the two earlier
            // regions go out as one batch before it is queued.
            Assert.Equal(new[] { 2 }, pyramid.Batches);
            queue.Flush();
            queue.Flush();                            // an empty queue is sent too
            // The first Flush sends the queued 1 × 1 region, and the second sends an empty batch.
            Assert.Equal(new[] { 2, 1, 0 }, pyramid.Batches);
        }

        [Fact]
        public void TileNames_FollowTheTemplateInFoldersUnderData()
        {
            // Each placeholder takes its number, and the template's backslashes become the
            // platform's folder separators.
            Assert.Equal(Path.Combine("root", "l_2", "c_1", "tile_0.tif"),
                ImagePyramid.TileImageProvider.GenerateFilename("root", @"l_{l}\c_{c}\tile_{r}.tif", 2, 1, 0));
            var info = new PyramidInfo("pyramid", new ImagePyramid.PyramidParameters
            {
                FilePathTemplate = @"l_{l}\c_{c}\tile_{r}.tif", ImageSize = new Size(3000, 2000), TileSize = new Size(1024, 1024), Step = 2
            });
            // PathToTile puts a data folder between the pyramid's root and the templated path.
            Assert.Equal(Path.Combine("pyramid", "data", "l_0", "c_3", "tile_4.tif"), info.PathToTile(0, 3, 4));
            // The expected three levels agree with widths 3000, 1500 and 750 at step 2, of which
            // only the last fits in one 1024-pixel tile.
            Assert.Equal(3, info.Levels);
        }

        private sealed class Spectrum : ISpectrum
        {
            public long TotalCounts { get; set; }
            public double? LiveTime { get; set; }
        }

        /// <summary>
        /// A combination whose two composition dictionaries are one shared empty dictionary; only
        /// SpectralMatch and RawError vary between instances.
        /// </summary>
        private sealed class Match : IMineralCombinationMatch
        {
            public double OriginalMineralConcentrationSum => 1;
            public int NumMinerals => 1;
            public string MineralNameAsString => "";
            public double RawError { get; set; }
            public double SpectralMatch { get; set; }
            public IReadOnlyDictionary<MineralVariationId, double> MineralCompositions => MineralCompositionsNormalized;
            public IReadOnlyDictionary<MineralVariationId, double> MineralCompositionsNormalized { get; } = new Dictionary<MineralVariationId, double>();
        }

        /// <summary>
        /// Accepts the combinations whose spectral match is at least 0.5, giving two ranges.
        /// </summary>
        private sealed class Engine : ICompositionalFlattenEngine
        {
            /// <summary>
            /// Both ranges get a fresh Guid on each run and the same colour, so the tests tell them
            /// apart by reference.
            /// </summary>
            public static readonly CompositionalRange Quartz = new CompositionalRange(Guid.NewGuid(), "Quartz", new Nano.Utils.Common.ColorHelpers.Color(1, 2, 3, 255));
            public static readonly CompositionalRange Albite = new CompositionalRange(Guid.NewGuid(), "Albite", new Nano.Utils.Common.ColorHelpers.Color(1, 2, 3, 255));
            public double NextMatch;
            public int MaximumExtent => 0;
            public Nano.Utils.Common.Geometry.PointSingle CalculateMidpoint(SolidSolutionCompositionalRangeId id) => throw new NotSupportedException();
            public List<Tuple<MineralId, double>> SpeciesDistance(ICompositionalRange range, SolidSolutionCompositionalRangeDefinition definition, Nano.Utils.Common.Geometry.PointSingle position) => throw new NotSupportedException();

            public bool ComputeSolidSolutionComposition(IEnumerable<KeyValuePair<MineralVariationId, double>> composition,
                ref Dictionary<SolidSolutionCompositionalRangeId, CompositionResult> result, bool clamp)
            {
                // Quartz is written before the check, so a rejected call still leaves one entry in
                // the result; an accepted call adds Albite at 0.7, which outweighs Quartz's 0.3.
                result[Quartz.GetTypeSafeId] = new CompositionResult(0.3);
                if (NextMatch < 0.5)
                    return false;
                result[Albite.GetTypeSafeId] = new CompositionResult(0.7);
                return true;
            }
        }

        private sealed class MatchOrderEngine : ICompositionalFlattenEngine
        {
            private readonly Engine _engine = new Engine();
            private readonly Queue<double> _matches;
            /// <summary>
            /// The queue is consumed one value per engine call; once it is empty, Dequeue throws
            /// InvalidOperationException.
            /// </summary>
            public MatchOrderEngine(params double[] matches) { _matches = new Queue<double>(matches); }
            public int MaximumExtent => 0;
            public Nano.Utils.Common.Geometry.PointSingle CalculateMidpoint(SolidSolutionCompositionalRangeId id) => throw new NotSupportedException();
            public List<Tuple<MineralId, double>> SpeciesDistance(ICompositionalRange range, SolidSolutionCompositionalRangeDefinition definition, Nano.Utils.Common.Geometry.PointSingle position) => throw new NotSupportedException();
            public bool ComputeSolidSolutionComposition(IEnumerable<KeyValuePair<MineralVariationId, double>> composition,
                ref Dictionary<SolidSolutionCompositionalRangeId, CompositionResult> result, bool clamp)
            {
                _engine.NextMatch = _matches.Dequeue();
                return _engine.ComputeSolidSolutionComposition(composition, ref result, clamp);
            }
        }

        [Fact]
        public void Classification_TakesTheFirstCombinationTheEngineAccepts()
        {
            var combinations = new List<IMineralCombinationMatch>
            {
                new Match { SpectralMatch = 0.9, RawError = 1 }, new Match { SpectralMatch = 0.8, RawError = 2 }, new Match { SpectralMatch = 0.7, RawError = 3 }
            };

            // The first combination meets 0.1 and is rejected, and the second meets 0.8 and is
            // accepted, so the point carries that combination's match of 0.8 and error of 2.
            // Albite is dominant because 0.7 beats 0.3.
            var point = PointClassificationResult.Create(new MatchOrderEngine(0.1, 0.8, 0.9), null, combinations, null, 0, 1);

            Assert.Equal(0.8, point.SpectralMatch);
            Assert.Equal(2, point.RawError);
            Assert.Equal(2, point.MineralConcentrationsNormalised.Count);   // the failed attempt's leftovers were cleared
            Assert.Same(Engine.Albite, point.DominantCompositionalRange);
        }

        [Fact]
        public void Classification_WithNoAcceptedCombination_IsUnclassified()
        {
            // Only one value is queued, so any second engine call would find the queue empty and
            // Dequeue would throw; the first call is rejected at 0.1.
            var point = PointClassificationResult.Create(new MatchOrderEngine(0.1), null,
                new List<IMineralCombinationMatch> { new Match(), null, new Match() }, null, 0, 1);

            // An unclassified point has a spectral match of 0, a NaN raw error, no concentrations
            // and no dominant range.
            Assert.Equal(0, point.SpectralMatch);
            Assert.True(double.IsNaN(point.RawError));
            Assert.Empty(point.RawMineralConcentrations);
            Assert.Null(point.DominantCompositionalRange);
        }

        /// <summary>
        /// Accepts every combination yet writes nothing into the result.
        /// </summary>
        private sealed class EmptyResultEngine : ICompositionalFlattenEngine
        {
            public int MaximumExtent => 0;
            public Nano.Utils.Common.Geometry.PointSingle CalculateMidpoint(SolidSolutionCompositionalRangeId id) => throw new NotSupportedException();
            public List<Tuple<MineralId, double>> SpeciesDistance(ICompositionalRange range, SolidSolutionCompositionalRangeDefinition definition, Nano.Utils.Common.Geometry.PointSingle position) => throw new NotSupportedException();
            public bool ComputeSolidSolutionComposition(IEnumerable<KeyValuePair<MineralVariationId, double>> composition,
                ref Dictionary<SolidSolutionCompositionalRangeId, CompositionResult> result, bool clamp) => true;
        }

        [Fact]
        public void Classification_AcceptedWithNoComposition_IsUnclassified()
        {
            var point = PointClassificationResult.Create(new EmptyResultEngine(), null,
                new List<IMineralCombinationMatch> { new Match { SpectralMatch = 0.9, RawError = 1 } }, null, 0, 1);

            // Acceptance alone is not enough: with an empty composition the point stays
            // unclassified, exactly as when nothing is accepted.
            Assert.Equal(0, point.SpectralMatch);
            Assert.True(double.IsNaN(point.RawError));
            Assert.Null(point.DominantCompositionalRange);
        }

        [Theory]
        [InlineData(5000L, 0.5, 2.0, 10000.0)]      // live time first
        [InlineData(5000L, null, 2.0, 2500000.0)]   // then the dwell time, in ms
        [InlineData(5000L, 0.0, 0.0, 5000.0)]       // neither: the counts
        public void CountRate_IsCountsPerSecondOfLiveTimeElseDwellTime(long counts, double? liveTime, double dwellMs, double expected)
        {
            // No combinations are given and the engine's queue is empty, so Create must not call
            // the engine, or Dequeue would throw. Worked: 5000 counts over 0.5 s of live time give
            // 10,000; without live time, 2 ms of dwell give 5000 / 0.002 = 2,500,000; with both
            // zero the rate is the count itself.
            var point = PointClassificationResult.Create(new MatchOrderEngine(), null, new List<IMineralCombinationMatch>(),
                new Spectrum { TotalCounts = counts, LiveTime = liveTime }, dwellMs, 1);

            Assert.Equal(expected, point.CountRate, 6);
            // Without a spectrum the count rate is 0, even when a dwell time is given.
            Assert.Equal(0, PointClassificationResult.Create(new MatchOrderEngine(), null, new List<IMineralCombinationMatch>(), null, 2, 1).CountRate);
        }

        [Fact]
        public void ProgressStates_AreEqualByTypeAlone()
        {
            // Equality ignores the message, while two different progress-state types compare
            // unequal; the object type argument makes xUnit compare them as objects.
            Assert.Equal(new ClassifyFailedProgressState("a"), new ClassifyFailedProgressState("b"));
            Assert.NotEqual<object>(ProgressStates.ReadyProgressState, ProgressStates.LoadingDataProgressState);
        }
    }
}
