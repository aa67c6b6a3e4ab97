/*
 * Builds the per-tile render callback for mineral or element display. ConfigureRenderCallback
 * turns the display options into coloured layers: the mineral variations plus an optional
 * unclassified layer, or the selected elements. Layers without a pyramid are dropped. A single
 * layer with no texture layer becomes the source image, coloured through the heatmap. In every
 * other case the texture pyramid is the source and the layers are composited over it. Layers whose
 * tile is entirely black are removed, and the BSE range filter options are built.
 * RenderStyleFactory then picks a render type. None yields a callback that draws nothing; any
 * other type yields a TileRenderCallback, whose FilesRequired lists the tiles that must be loaded
 * and handed to Render.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Rendario.Applications.Common;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;
using Nano.Utils.Common.Collections;
using NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers;
using NanoMineralModel;
using BseRangeRenderOptions = NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers.BseRangeRenderOptions;

namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils
{
    public class NanoTileRenderer : ITileRenderer
    {
        private readonly IMultiChannelCorrelatorEx _multiChannelCorrelator;
        private readonly TextureLayerRenderer _textureLayerRenderer;
        private readonly RangeFilterShader _rangeFilterShader;
        private readonly IReadOnlyDictionary<SolidSolutionCompositionalRangeId, IPyramidInfo> _mineralPyramids;
        private readonly IReadOnlyDictionary<int, IPyramidInfo> _elementPyramids;
        private readonly IElementDatabase _elementDatabase;
        private readonly IReadOnlyDictionary<TextureLayer, IPyramidInfo> _texturePyramids;
        private readonly IPyramidInfo _unclassifiedPyramidInfo;
        private readonly IBseReporting _bseReporting;
        private readonly IEmptyTileManager _emptyTileManager;        
        /// <summary>
        /// Fully transparent black. It is used for ranges that are hidden and for filter slots that
        /// stay empty.
        /// </summary>
        private readonly Color Transparent = Color.FromArgb(0, 0, 0, 0);

        public NanoTileRenderer(
            IMultiChannelCorrelatorEx multiChannelCorrelator, 
            TextureLayerRenderer textureLayerRenderer,
            RangeFilterShader rangeFilterShader, 
            IReadOnlyDictionary<SolidSolutionCompositionalRangeId, IPyramidInfo> mineralPyramids,
            IReadOnlyDictionary<int, IPyramidInfo> elementPyramids, 
            IElementDatabase elementDatabase,
            IReadOnlyDictionary<TextureLayer, IPyramidInfo> texturePyramids,
            IPyramidInfo unclassifiedPyramidInfo, 
            IBseReporting bseReporting,
            IEmptyTileManager emptyTileManager
        )
        {
            _multiChannelCorrelator = multiChannelCorrelator;
            _textureLayerRenderer = textureLayerRenderer;
            _rangeFilterShader = rangeFilterShader;
            _mineralPyramids = mineralPyramids;
            _elementPyramids = elementPyramids;
            _elementDatabase = elementDatabase;
            _texturePyramids = texturePyramids;
            _unclassifiedPyramidInfo = unclassifiedPyramidInfo;
            _bseReporting = bseReporting;
            _emptyTileManager = emptyTileManager;
        }

        /// <summary>
        /// Collects BSE ranges in a fixed order (background, then porosity, then organics) and
        /// packs the first two into the filter options. If all three are present, the organics
        /// range is not carried into the options. The layer list argument is not read.
        /// </summary>
        public BseRangeRenderOptions ConfigureRenderFilter(
            DisplayOptions displayOptions, 
            IReadOnlyList<LayerToShow> layersLayerToShow
        )
        {
            var ranges = new List<Tuple<BseRange, Color>>();
            if (_bseReporting.HasBackground)
            {
                // The background range turns purple while the current range differs from the saved
                // one, so the difference is visible. Otherwise it is transparent.
                var backgroundColor = _bseReporting.CurrentBackgroundRange != _bseReporting.SavedBackgroundRange
                    ? Color.Purple
                    : Color.Transparent;

                ranges.Add(
                    new Tuple<BseRange, Color>(
                        _bseReporting.CurrentBackgroundRange,
                        backgroundColor)
                    );
            }

            if (_bseReporting.HasPorosity)
            {
                // A hidden porosity range still takes a slot and is coloured transparent. This
                // keeps the slot order the same whether or not porosity is shown.
                var porosityColor = displayOptions.TextureDisplayOptions.ShowPorosity
                    ? _bseReporting.PorosityColour
                    : Transparent;

                ranges.Add(
                    new Tuple<BseRange, Color>(
                        _bseReporting.CurrentPorosityRange,
                        porosityColor)
                    );
            }

            if (_bseReporting.HasOrganics)
            {
                var organicsColor = displayOptions.TextureDisplayOptions.ShowOrganics
                    ? _bseReporting.OrganicsColour
                    : Transparent;

                ranges.Add(
                    new Tuple<BseRange, Color>(
                        _bseReporting.CurrentOrganicsRange,
                        organicsColor)
                    );
            }

            // Filtering is on as soon as any BSE range exists, whatever the show flags say.
            var filterEnabled = 
                _bseReporting.HasPorosity 
                || _bseReporting.HasOrganics 
                || _bseReporting.HasBackground;

            // The texture also gets filtered unless the texture being shown is BSE itself. A null
            // texture layer is not equal to Bse, so it counts as enabled.
            var textureFilterEnabled = 
                filterEnabled 
                && displayOptions.TextureDisplayOptions.TextureLayer != TextureLayer.Bse;

            // FilterPyramidInfo is null when there is no BSE texture pyramid.
            var bseRangeRenderOptions = new BseRangeRenderOptions
            {
                FilterEnabled = filterEnabled,
                TextureFilterEnabled = textureFilterEnabled,
                FilterPyramidInfo = _texturePyramids.ContainsKey(TextureLayer.Bse)
                    ? _texturePyramids[TextureLayer.Bse] 
                    : null,
                FilterRange1 = ranges.Count > 0
                    ? new Tuple<int, int>(ranges[0].Item1.LowBound, ranges[0].Item1.HighBound)
                    : new Tuple<int, int>(0, 0),
                RangeColor1 = ranges.Count > 0 
                    ? ranges[0].Item2
                    : Transparent,
                FilterRange2 = ranges.Count > 1
                    ? new Tuple<int, int>(ranges[1].Item1.LowBound, ranges[1].Item1.HighBound)
                    : new Tuple<int, int>(0, 0),
                RangeColor2 = ranges.Count > 1
                    ? ranges[1].Item2
                    : Transparent,
            };

            return bseRangeRenderOptions;
        }

        /// <summary>
        /// Checks every layer's tile for all-black content in parallel on the thread pool, then
        /// keeps the layers that are not all black, in their original order. Null layers and layers
        /// without a pyramid are skipped. An empty input gives an empty list. If any check throws,
        /// Task.WaitAll rethrows it wrapped in an AggregateException.
        /// </summary>
        private IReadOnlyList<LayerToShow> FilterCompositionLayers(
            IReadOnlyList<LayerToShow> compositionLayersToShow, int level, int column, int row
        )
        {
            var backgroundTasks = compositionLayersToShow
                .Where(layerToShow => layerToShow != null && layerToShow.PyramidInfo != null)
                .Select(layerToShow => new
                {
                    LayerToShow = layerToShow,
                    IsTileBlackTask = Task.Run(() => _emptyTileManager.IsTileContentAllBlack(layerToShow, level, column, row))
                })
                .ToList();

            Task.WaitAll(
                backgroundTasks.Select(t => t.IsTileBlackTask as Task)
                    .ToArray());

            return backgroundTasks.Where(backgroundTaskChecker => !backgroundTaskChecker.IsTileBlackTask.Result)
                .Select(s => s.LayerToShow)
                .ToList();
        }

        /// <summary>
        /// Chooses the source image, the composition layers and the BSE filter for one tile at the
        /// given pyramid level, column and row. Returns a callback that knows which tile files to
        /// load and how to combine them.
        /// </summary>
        public ITileRenderCallback ConfigureRenderCallback(
            DisplayOptions displayOptions, 
            int level, 
            int column,
            int row
        )
        {
            IReadOnlyList<LayerToShow> layersToShow;
            if (displayOptions is MineralDisplayOptions mineralDisplayOptions)
            {
                // Each mineral colour is picked by the display options' own Level, not by the tile
                // level. A variation with no pyramid gets a null PyramidInfo, and the filter
                // further down removes it.
                var mineralLayers = mineralDisplayOptions.MineralLayers.Select(variation => new LayerToShow(
                    variation.Colour[mineralDisplayOptions.Level], 
                    _mineralPyramids.GetOrDefault(variation.Id))).ToList();

                // The unclassified layer always goes last, after the mineral variations.
                if (mineralDisplayOptions.UnclassifiedDisplayOptions.Enabled)
                {
                    mineralLayers.Add(new LayerToShow(
                        mineralDisplayOptions.UnclassifiedDisplayOptions.Color, 
                        _unclassifiedPyramidInfo));
                }

                layersToShow = mineralLayers;
            }
            else
            {
                // Any DisplayOptions that is not MineralDisplayOptions is cast to
                // ElementDisplayOptions, so any other type throws InvalidCastException here.
                var elementLayers = ((ElementDisplayOptions) displayOptions).ElementLayers.Select(
                    atomicNumber => new LayerToShow(
                        _elementDatabase.GetElementColour(atomicNumber), 
                        _elementPyramids.GetOrDefault(atomicNumber))
                ).ToList();

                layersToShow = elementLayers;
            }

            layersToShow = layersToShow.Where(l => l.PyramidInfo != null).ToList();

            IPyramidInfo sourcePyramidInfo;
            IBseReporting resultReporting;
            IReadOnlyList<LayerToShow> compositionalLayersToShow;

            // With exactly one layer and no texture layer, that layer's tile becomes the source
            // image. Nothing is composited and nothing is reported.
            if (layersToShow.Count == 1 && displayOptions.TextureDisplayOptions.TextureLayer == null)
            {
                sourcePyramidInfo = layersToShow[0].PyramidInfo;
                // The coloured heatmap is stored back into the display options, so later calls
                // with the same options object see the coloured version.
                if (displayOptions.TextureDisplayOptions.TextureLayerHeatMap.IsGrayScale)
                {
                    // Apply colour to the grayscale heatmap for a single mineral or single element.
                    displayOptions.TextureDisplayOptions.TextureLayerHeatMap
                        = HeatMapFactory.ApplyColourToGrayScaleHeatmap(
                            displayOptions.TextureDisplayOptions.TextureLayerHeatMap, layersToShow[0].Colour);
                }
                resultReporting = null;
                compositionalLayersToShow = new LayerToShow[0];
            }
            else
            {
                var textureLayer = displayOptions.TextureDisplayOptions.TextureLayer;
                // The texture pyramid is looked up with the dictionary indexer, so a texture layer
                // that has no pyramid throws KeyNotFoundException.
                sourcePyramidInfo = textureLayer == null ? null : _texturePyramids[textureLayer];
                // BSE reporting is passed on only when a texture layer is shown and porosity or
                // organics display is switched on.
                resultReporting = (textureLayer != null && (displayOptions.TextureDisplayOptions.ShowPorosity || displayOptions.TextureDisplayOptions.ShowOrganics)) ? _bseReporting : null;
                compositionalLayersToShow = layersToShow;
            }

            // The tile size comes from the first composition layer, then from the source pyramid,
            // and otherwise defaults to 1024x1024. For example, no layers and no texture layer
            // gives 1024x1024. It is worked out before the black-tile filter, so the size still
            // comes from a layer even if every layer turns out to be black.
            var tileSize = compositionalLayersToShow.Any()
                ? compositionalLayersToShow[0].PyramidInfo.TileSize
                : sourcePyramidInfo == null
                    ? new Size(1024, 1024)
                    : sourcePyramidInfo.TileSize;

            // Black tiles are removed before the filter options and the render type are chosen. An
            // all-black tile therefore adds no files and no compositing step.
            compositionalLayersToShow = FilterCompositionLayers(compositionalLayersToShow, level, column, row);
            var bseRangeRenderOptions = ConfigureRenderFilter(displayOptions, compositionalLayersToShow);
            
            var imageRenderType =
                RenderStyleFactory.GetRenderType(
                    sourcePyramidInfo, 
                    compositionalLayersToShow, 
                    bseRangeRenderOptions);

            // With no render type, no files are loaded and the output bitmap is left untouched.
            if (imageRenderType == ImageRenderType.None)
            {
                return new EmptyTileRenderCallback();
            }

            var imageCallback = new TileRenderCallback(
                tileSize: tileSize,
                multiChannelCorrelator: _multiChannelCorrelator,
                textureLayerRenderer: _textureLayerRenderer,
                rangeFilterShader: _rangeFilterShader,
                texturePyramidInfo: sourcePyramidInfo,
                heatMap: displayOptions.TextureDisplayOptions.TextureLayerHeatMap,
                textureLayerStretching: displayOptions.TextureDisplayOptions.TextureLayerStretching,
                textureLayerHistogram: displayOptions.TextureDisplayOptions.TextureLayerHistogram,
                resultReporting: resultReporting,
                layersToShow: compositionalLayersToShow,
                bseRangeRenderOptions: bseRangeRenderOptions,
                level: level,
                column: column,
                row: row);

            return imageCallback;
        }
        
        /// <summary>
        /// Callback for tiles with nothing to draw: it needs no files and its Render does nothing.
        /// </summary>
        private class EmptyTileRenderCallback : ITileRenderCallback
        {
            public IEnumerable<Tuple<string, int>> FilesRequired => new List<Tuple<string, int>>();

            public void Render(IEnumerable<Tuple<Bitmap, int>> inputImages, Bitmap output)
            {
            }
        }

        /// <summary>
        /// Builds its render queue once, at construction, and takes its required files from the
        /// same factory call. This keeps FilesRequired and the queue in step.
        /// </summary>
        private class TileRenderCallback : ITileRenderCallback
        {
            private readonly RenderManager _renderManager;

            public IEnumerable<Tuple<string, int>> FilesRequired { get; private set; }

            public TileRenderCallback(
                Size tileSize,
                IMultiChannelCorrelatorEx multiChannelCorrelator, 
                TextureLayerRenderer textureLayerRenderer, 
                RangeFilterShader rangeFilterShader,
                IPyramidInfo texturePyramidInfo, 
                IHeatMap heatMap,
                ImageStretching textureLayerStretching, 
                ThresholdedHistogram textureLayerHistogram,
                IBseReporting resultReporting, 
                IReadOnlyList<LayerToShow> layersToShow,
                BseRangeRenderOptions bseRangeRenderOptions, 
                int level, 
                int column, 
                int row)
            {
                _renderManager = new RenderStyleFactory().BuildRenderQueue(
                    tileSize,
                    texturePyramidInfo,
                    heatMap,
                    textureLayerStretching,
                    textureLayerHistogram,
                    textureLayerRenderer,
                    rangeFilterShader,
                    resultReporting,
                    layersToShow,
                    multiChannelCorrelator,
                    bseRangeRenderOptions,
                    level,
                    column,
                    row,
                    out var requiredFiles);

                FilesRequired = requiredFiles;
            }


            public void Render(IEnumerable<Tuple<Bitmap, int>> inputImagesLoaded, Bitmap output)
            {
                // Each image's int tag is cast back to ImageRenderType, so the render styles can
                // look images up by type.
                var inputs = inputImagesLoaded
                    .Select(i =>
                        new Tuple<Bitmap, ImageRenderType>(i.Item1, (ImageRenderType) i.Item2)
                    ).ToList();

                // AddInput appends, so repeated Render calls on the same callback keep adding to
                // the manager's input list.
                _renderManager.AddInput(inputs);

                _renderManager.Render(output);
            }
        }
    }
}
