/*
 * Draws the texture step of a tile. Render takes two images from the shared RenderManager: the
 * loaded texture tile, and the Phase image that an earlier composition step made. It hands both to
 * TextureLayerRenderer with the heat map, stretching, histogram and BSE reporting fixed at
 * construction, and that renderer writes the output bitmap.
 */
using System.Drawing;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;
using NanoMineralModel;

namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers
{
    /// <summary>
    /// Draws the texture tile through the texture layer renderer, with the blended layers (if an
    /// earlier step made them) over it.
    /// </summary>
    public class TextureRenderStyle : BaseRenderStyle
    {
        private readonly TextureLayerRenderer _textureLayerRenderer;
        private readonly IHeatMap _heatMap;
        private readonly ImageStretching _stretching;
        private readonly ThresholdedHistogram _histogram;
        private readonly IBseReporting _bseReporting;

        public TextureRenderStyle(RenderManager renderManager, TextureLayerRenderer textureLayerRenderer, IHeatMap heatMap,
            ImageStretching stretching, ThresholdedHistogram histogram, IBseReporting bseReporting)
            : base(renderManager)
        {
            _textureLayerRenderer = textureLayerRenderer;
            _heatMap = heatMap;
            _stretching = stretching;
            _histogram = histogram;
            _bseReporting = bseReporting;
        }

        public override void Render(Bitmap output)
        {
            // The texture is asked for as an Input resource, meaning the tile file that
            // BuildRenderQueue lists under ImageRenderType.Texture.
            var texture = _renderManager.GetRenderInputImage(ImageRenderType.Texture, RenderManager.ResourceType.Input);
            // BuildRenderQueue queues CompositionRenderStyle before this style whenever layers are
            // shown.
            var composition = _renderManager.GetRenderInputImage(ImageRenderType.Phase);
            _textureLayerRenderer.Render(texture, composition, _heatMap, _stretching, _histogram, _bseReporting, output);
        }
    }
}
