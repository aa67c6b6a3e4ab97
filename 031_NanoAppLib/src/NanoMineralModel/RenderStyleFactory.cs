using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils;
using NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;

namespace NanoMineralModel
{
    /// <summary>
    /// Puts together the render styles that draw a tile: the layers blended, then the texture with
    /// the blend over it, then the BSE range filter over what was drawn.
    /// </summary>
    public class RenderStyleFactory
    {
        /// <summary>
        /// What the tile's drawing ends as: None when there is neither texture nor layer, Phase for
        /// layers alone, Texture when there is a texture.
        /// </summary>
        public static ImageRenderType GetRenderType(IPyramidInfo texturePyramidInfo, IReadOnlyList<LayerToShow> layersToShow,
            BseRangeRenderOptions bseRangeRenderOptions)
        {
            if (texturePyramidInfo != null)
                return ImageRenderType.Texture;
            return layersToShow.Any() ? ImageRenderType.Phase : ImageRenderType.None;
        }

        public RenderManager BuildRenderQueue(
            Size tileSize,
            IPyramidInfo texturePyramidInfo,
            IHeatMap heatMap,
            ImageStretching textureLayerStretching,
            ThresholdedHistogram textureLayerHistogram,
            TextureLayerRenderer textureLayerRenderer,
            RangeFilterShader rangeFilterShader,
            IBseReporting resultReporting,
            IReadOnlyList<LayerToShow> layersToShow,
            IMultiChannelCorrelatorEx multiChannelCorrelator,
            BseRangeRenderOptions bseRangeRenderOptions,
            int level,
            int column,
            int row,
            out List<Tuple<string, int>> requiredFiles)
        {
            var renderManager = new RenderManager(tileSize);
            var files = new List<Tuple<string, ImageRenderType>>();
            var lastOutput = ImageRenderType.None;

            if (layersToShow.Any())
            {
                renderManager.AddRenderStyle(new CompositionRenderStyle(renderManager, layersToShow, multiChannelCorrelator), ImageRenderType.Phase);
                files.AddRange(CompositionRenderStyle.GetRequiredFiles(layersToShow, level, column, row));
                lastOutput = ImageRenderType.Phase;
            }

            if (texturePyramidInfo != null)
            {
                renderManager.AddRenderStyle(new TextureRenderStyle(renderManager, textureLayerRenderer, heatMap, textureLayerStretching,
                    textureLayerHistogram, resultReporting), ImageRenderType.Texture);
                files.Add(new Tuple<string, ImageRenderType>(texturePyramidInfo.PathToTile(level, column, row), ImageRenderType.Texture));
                lastOutput = ImageRenderType.Texture;
            }

            // The filter draws over the layers, or over a texture that is not the BSE image itself.
            if (bseRangeRenderOptions.FilterEnabled && (layersToShow.Any() || bseRangeRenderOptions.TextureFilterEnabled))
            {
                renderManager.AddRenderStyle(new BseRangeRenderStyle(renderManager, lastOutput, bseRangeRenderOptions, rangeFilterShader), lastOutput);
                files.AddRange(BseRangeRenderStyle.GetRequiredFiles(bseRangeRenderOptions, level, column, row));
            }

            requiredFiles = files.Select(f => new Tuple<string, int>(f.Item1, (int)f.Item2)).ToList();
            return renderManager;
        }
    }
}
