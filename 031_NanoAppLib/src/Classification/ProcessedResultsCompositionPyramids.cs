/*
 * Loads tile pyramids from disk for minerals, chemical elements, texture layers and an
 * unclassified layer, and combines them into one composite ImagePyramid that paints on-screen
 * views and export tiles. LoadData fills every pyramid field on a background task, so those fields
 * are null until it has run. Painting, exporting, loading and disposal all take the same lock. Raw
 * accessors built from the loaded pyramid info answer per-pixel texture values, BSE histograms and
 * per-mineral region statistics. Detail-cache updates from the image pyramid are passed on to
 * listeners as DetailUpdated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.Common;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using Rendario.Common.Pyramid;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.Utils;
using RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess;
using NanoAppLib.ProcessedResultsRendering;
using NanoMineralModel;
using NanoMineralModel.Classification;
using NanoMineralModel.Classification.Pyramids;
using NanoMineralModel.Classification.Pyramids.RawAccess;
using Nano.Utils.Common.Collections;

namespace NanoAppLib.Classification
{
    public class ProcessedResultsCompositionPyramids : IProcessedResultsCompositionLayers, IDisposable
    {
        // All initialized in LoadData call
        private Dictionary<SolidSolutionCompositionalRangeId, IPyramidInfo> _mineralPyramids;
        private Dictionary<int, IPyramidInfo> _elementPyramids;
        private Dictionary<TextureLayer, IPyramidInfo> _texturePyramids;
        private IPyramidInfo _unclassifiedPyramidInfo;
        private TileImageProvider _imagePyramidTileProvider;
        private ImagePyramid _imagePyramid;

        /// <summary>
        /// Built one-to-one from the matching info dictionaries, so each raw accessor has the same
        /// key as the pyramid info it wraps.
        /// </summary>
        private Dictionary<SolidSolutionCompositionalRangeId, IRawPyramidAccess> _mineralPyramidsRawAccess;
        private Dictionary<TextureLayer, IRawPyramidAccess> _texturePyramidsRawAccess;
        /// <summary>
        /// Stays null when no unclassified folder exists on disk.
        /// </summary>
        private IRawPyramidAccess _unclassifiedPyramidRawAccess;

        private readonly IMineralDatabase _mineralDatabase;
        private readonly IElementDatabase _elementDatabase;
        private readonly PyramidDataPaths _pyramidDataPaths;
        private readonly PyramidImageCache _pyramidImageCache;
        private readonly IPyramidInfoLoader _pyramidInfoLoader;
        private readonly IRawPyramidAccessFactory _rawPyramidAccessFactory;
        private readonly IBseReporting _bseReporting;
        private readonly IEmptyTileManager _emptyTileManager;
        public Size MeasurementSize { get; private set; }

        /// <summary>
        /// Serialises loading, painting, exporting and disposal, so setting the shared tile
        /// provider's DisplayOptions and then painting cannot interleave with another such call.
        /// </summary>
        private readonly object _lock = new object();

        public ProcessedResultsCompositionPyramids(
            IMineralDatabase mineralDatabase,
            IElementDatabase elementDatabase,
            PyramidDataPaths pyramidDataPaths,
            PyramidImageCache pyramidImageCache,
            IPyramidInfoLoader pyramidInfoLoader,
            IRawPyramidAccessFactory rawPyramidAccessFactory,
            IBseReporting bseReporting,
            IEmptyTileManager emptyTileManager)
        {
            _mineralDatabase = mineralDatabase;
            _elementDatabase = elementDatabase;
            _pyramidDataPaths = pyramidDataPaths;
            _pyramidImageCache = pyramidImageCache;
            _pyramidInfoLoader = pyramidInfoLoader;
            _rawPyramidAccessFactory = rawPyramidAccessFactory;
            _bseReporting = bseReporting;
            _emptyTileManager = emptyTileManager;
        }

        public event EventHandler DetailUpdated;

        /// <summary>
        /// Runs on the thread pool and loads in a fixed order: minerals, elements, textures, then
        /// unclassified. The tile renderer is built last because it receives the dictionaries and
        /// unclassified info that the earlier steps fill.
        /// </summary>
        public Task LoadData()
        {
            return Task.Run(() =>
            {
                lock (_lock)
                {
                    // Flattens the compositional ranges of every database entry and keeps only
                    // those that have a pyramid folder. ToDictionary throws if the same range id
                    // appears twice.
                    _mineralPyramids = _mineralDatabase.SolidSolutionCompositionalRangeIds
                        .SelectMany(kvp => kvp.Value)
                        .Where(x => Directory.Exists(_pyramidDataPaths.PathToMineralPyramid(x.AsUniqueString())))
                        .Select(x => x)
                        .ToDictionary(x => x, x => _pyramidInfoLoader.LoadFromPath(_pyramidDataPaths.PathToMineralPyramid(x.AsUniqueString())));

                    _mineralPyramidsRawAccess = _mineralPyramids.ToDictionary(kvp => kvp.Key, kvp => _rawPyramidAccessFactory.Create(kvp.Value));


                    // Probes atomic numbers 1 to MaxAtomicNumber inclusive; with a maximum of 92
                    // that gives 92 candidate folders. A folder is kept only if it holds more than
                    // one subdirectory, so an empty folder or one with a single subdirectory is
                    // skipped.
                    _elementPyramids = Enumerable.Range(1, _elementDatabase.MaxAtomicNumber)
                        .Select(atomicNumber =>
                            new { atomicNumber, path = _pyramidDataPaths.PathToElementPyramid(atomicNumber) })
                        .Where(x => Directory.Exists(x.path))
                        .Where(x => Directory.EnumerateDirectories(x.path).Count() > 1)
                        .ToDictionary(x => x.atomicNumber, x => _pyramidInfoLoader.LoadFromPath(x.path));

                    // Runs before the texture folders are listed, so the listing sees folder names
                    // after the update.
                    _pyramidDataPaths.UpdateLegacyFolderNames();
                    _texturePyramids = _pyramidDataPaths
                        .TexturePyramidsOnDisk()
                        .Select(texture => Rendario.Applications.NanoMineral.BasicTypes.TextureLayer.GetOrCreate(texture))
                        .Select(texture => new { texture, path = _pyramidDataPaths.PathToTextureLayerPyramid(texture) })
                        .ToDictionary(x => x.texture, x => _pyramidInfoLoader.LoadFromPath(x.path));

                    _texturePyramidsRawAccess = _texturePyramids.ToDictionary(kvp => kvp.Key, kvp => _rawPyramidAccessFactory.Create(kvp.Value));

                    ReloadUnclassifiedPyramidIfRequired();

                    // The BSE texture pyramid is required here: the indexer throws if it was not
                    // found. Its size and tile size set the measurement size and the tile geometry
                    // of the whole composite.
                    var pyramidInfo = _texturePyramids[TextureLayer.Bse];
                    MeasurementSize = pyramidInfo.OverallSize;

                    // The renderer receives the same dictionary instances loaded above, together
                    // with the unclassified info, which is null when no unclassified folder
                    // exists.
                    _imagePyramidTileProvider = new TileImageProvider(
                        _pyramidDataPaths.ContainingFolder,
                        pyramidInfo.TileSize,
                        _pyramidImageCache.SharedTileImageCache8B,
                        _pyramidImageCache.SharedTileImageCache32B,
                        _pyramidImageCache.SharedCompoundTileImageCache,
                        new ProcessedResultsRendering.TileImageProviderUtils.NanoTileRenderer(
                            new MultiChannelCorrelatorEx(new MultiChannelCorrelator(pyramidInfo.TileSize, true, false)),
                            new TextureLayerRenderer(new SmartOverlayShader(pyramidInfo.TileSize)),
                            new RangeFilterShader(pyramidInfo.TileSize),
                            _mineralPyramids,
                            _elementPyramids,
                            _elementDatabase,
                            _texturePyramids,
                            _unclassifiedPyramidInfo,
                            _bseReporting,
                            _emptyTileManager));

                    _imagePyramid = new ImagePyramid(
                        pyramidInfo.TileSize,
                        Point.Empty,
                        pyramidInfo.OverallSize,
                        _imagePyramidTileProvider);
                    // This handler is removed again in Dispose before the pyramid is disposed.
                    _imagePyramid.DetailCacheUpdated += PyramidOnDetailUpdated;
                }

            });
        }

        /// <summary>
        /// Returns the live key collection of the element dictionary, not a copy.
        /// </summary>
        public IEnumerable<int> BaseLayerElementImagesAvailable()
        {
            return _elementPyramids.Keys;
        }

        public Histogram8Bit GetBseHistogram(IImageRegion region)
        {
            return _texturePyramidsRawAccess[TextureLayer.Bse].GetHistogram(region);
        }

        /// <summary>
        /// The level count is read from the first mineral pyramid in dictionary order. When no
        /// mineral pyramids were found, it falls back to the unclassified pyramid.
        /// </summary>
        public int NumPyramidLevels
        {
            get
            {
                if (!_mineralPyramids.Any())
                    return _unclassifiedPyramidInfo.Levels;

                return _mineralPyramids.First().Value.Levels;
            }
        }

        /// <summary>
        /// Loads at most once: it is skipped when an accessor already exists or when the folder is
        /// absent. In that case _unclassifiedPyramidInfo is left as it was.
        /// </summary>
        private void ReloadUnclassifiedPyramidIfRequired()
        {
            var unclassifiedData = _pyramidDataPaths.PathToUnclassifiedLayerPyramid();
            if (_unclassifiedPyramidRawAccess == null && Directory.Exists(unclassifiedData))
            {
                _unclassifiedPyramidInfo = _pyramidInfoLoader.LoadFromPath(unclassifiedData);
                _unclassifiedPyramidRawAccess = _rawPyramidAccessFactory.Create(_unclassifiedPyramidInfo);
            }
        }

        /// <summary>
        /// Makes one point lookup for each texture layer that has a raw accessor, and returns the
        /// results keyed by layer.
        /// </summary>
        public Dictionary<TextureLayer, byte> GetTexturalValuesAtPoint(Point coordinate)
        {
            return _texturePyramidsRawAccess.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.GetValueAtPoint(coordinate));
        }

        public byte GetTexturalValueAtPoint(TextureLayer layer, Point coordinate)
        {
            return _texturePyramidsRawAccess[layer].GetValueAtPoint(coordinate);
        }

        /// <summary>
        /// Uses the default of allowing the low-resolution fallback while painting.
        /// </summary>
        public void RenderImage(RenderParams renderParams, DisplayOptions displayOptions)
        {
            RenderImage(renderParams, displayOptions, true);
        }

        /// <summary>
        /// DisplayOptions lives on the shared tile provider, so it is assigned and used inside one
        /// lock. Another render therefore cannot swap the options partway through a paint.
        /// </summary>
        public void RenderImage(RenderParams renderParams, DisplayOptions displayOptions, bool enableLowResFallback)
        {
            lock(_lock) { 
                _imagePyramidTileProvider.DisplayOptions = displayOptions;
                _imagePyramid.Paint(renderParams.SourceArea, renderParams.DestinationArea, renderParams.Graphics, new ImageAttributes(), enableLowResFallback);
            }
        }

        /// <summary>
        /// Paints the source rectangle at startPoint, of size srcTileImageSize, into a destination
        /// at the origin of size destTileImageSize. The output is clipped to expectedSize
        /// intersected with the existing clip. The low-resolution fallback is always off here.
        /// backgroundBrush is not used.
        /// </summary>
        public void ExportTile(Graphics gfx, Point startPoint, Size expectedSize, Size srcTileImageSize, Size destTileImageSize, Brush backgroundBrush)
        {
            lock (_lock)
            {
                var destTileImageArea = new Rectangle(new Point(0, 0), destTileImageSize);
                // ClipBounds is a rectangle, so the clip restored in the finally block is the
                // bounding rectangle of the previous clip. It is restored even when Paint throws.
                var oldClip = gfx.ClipBounds;
                try
                {
                    gfx.SetClip(new Rectangle(new Point(0, 0), expectedSize), CombineMode.Intersect);

                    _imagePyramid.Paint(new Rectangle(startPoint, srcTileImageSize), destTileImageArea, gfx,
                    new ImageAttributes(), false);
                }
                finally
                {
                    gfx.SetClip(oldClip);
                }
            }
        }

        private void PyramidOnDetailUpdated(object sender, EventArgs eventArgs)
        {
            DetailUpdated?.Invoke(this, eventArgs);
        }


        /// <summary>
        /// Unsubscribes before disposing, so no DetailUpdated is raised from a pyramid being torn
        /// down. The pyramid and the provider are set to null, so a second call skips them.
        /// </summary>
        public void Dispose()
        {
            lock (_lock)
            {
                if (_imagePyramid != null)
                {
                    _imagePyramid.DetailCacheUpdated -= PyramidOnDetailUpdated;
                    _imagePyramid.Dispose();
                    _imagePyramid = null;
                }
                
                if (_imagePyramidTileProvider != null)
                {
                    _imagePyramidTileProvider.Dispose();
                    _imagePyramidTileProvider = null;
                }

                // The texture, mineral and unclassified raw accessors are all disposed here.
                if (_texturePyramidsRawAccess != null)
                {
                    foreach (var texturePyramidsRawAccess in _texturePyramidsRawAccess.Values)
                    {
                        texturePyramidsRawAccess.Dispose();
                    }
                }

                if (_mineralPyramidsRawAccess != null)
                {
                    foreach (var mineralPyramidsRawAccess in _mineralPyramidsRawAccess.Values)
                    {
                        mineralPyramidsRawAccess.Dispose();
                    }
                }

                _unclassifiedPyramidRawAccess?.Dispose();
            }
        }

        /// <summary>
        /// Assigns the options and requests the provider image for arguments (0, 0, 0), so that
        /// this image is rendered with the new options. Unlike RenderImage, this does not take
        /// _lock.
        /// </summary>
        public void RecacheLowResFallback(DisplayOptions displayOptions)
        {
            _imagePyramidTileProvider.DisplayOptions = displayOptions;
            _imagePyramidTileProvider.GetImage(0, 0, 0);
        }

        public IEnumerable<TextureLayer> TextureLayersAvailable()
        {
            return _texturePyramidsRawAccess.Keys;
        }

        /// <summary>
        /// Returns statistics per compositional range for the region. It reads at a detail level
        /// reduced by pyramidDetailLevelReduction, capped at the deepest level available.
        /// </summary>
        public IReadOnlyDictionary<SolidSolutionCompositionalRangeId, ImageRegionStatistics> GetMineralConcentrations(
            Rectangle region, 
            int pyramidDetailLevelReduction, 
            IProgressDisplay progressDisplay,
            CancellationToken cancellationToken)
        {
            if (!_mineralPyramids.Any())
            {
                // Only unclassified.  Return 100% with a white BSE histogram (no need to protect against the user changing the stat mode until this completes).
                return new Dictionary<SolidSolutionCompositionalRangeId, ImageRegionStatistics>()
                {
                    { SolidSolutionCompositionalRangeId.Unclassified, new ImageRegionStatistics(255, Histogram8Bit.CreateAllWhiteBse(1)) }
                };
            }

            // The calculator receives every mineral accessor plus the Unclassified id mapped to
            // the unclassified accessor, which is null if that pyramid was never loaded. The BSE
            // accessor is used for the histograms.
            var imageStatisticsCalculator = new ImageStatisticsCalculator(
                _mineralPyramidsRawAccess.Concat(new[] {KeyValuePair.Create(SolidSolutionCompositionalRangeId.Unclassified, _unclassifiedPyramidRawAccess) }).ToDictionary(),
                _texturePyramidsRawAccess[TextureLayer.Bse]);

            // Clamps the level to the last index of the first texture pyramid. With 8 levels, a
            // reduction of 10 gives min(7, 10) = 7, and a reduction of 3 gives 3.
            var minLevel = Math.Min(_texturePyramids.First().Value.Levels - 1, pyramidDetailLevelReduction);
            var result = imageStatisticsCalculator.GetStatisticsForRegion(
                region,
                minLevel,
                progressDisplay,
                cancellationToken);
            // On cancellation the method returns null even if the calculator produced a result, so
            // callers must check for null.
            if (cancellationToken.IsCancellationRequested)
                return null;
            return result;
        }
    }
}
