/*
 * Blends one 8-bit grayscale Phase tile per layer into the output through the multi-channel
 * correlator. Each tile is tinted with its layer's colour, added to the others, and its zero
 * pixels are left transparent. GetRequiredFiles lists one Phase tile per layer in layer order.
 * Render pairs layers and loaded Phase inputs by position, so it relies on the inputs arriving in
 * that same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common;
using Rendario.Applications.Common.Shaders;
using Nano.Utils.Common.Collections;
using NanoMineralModel;

namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers
{
    /// <summary>
    /// A render style that grayscale layers and combines them using the correlator
    /// </summary>
    public class CompositionRenderStyle : BaseRenderStyle
    {
        private readonly IReadOnlyList<LayerToShow> _layersToShow;
        private readonly IMultiChannelCorrelatorEx _multiChannelCorrelatorEx;
        private const int GrayscalePixelDepth = 8;

        public CompositionRenderStyle(RenderManager renderManager, IReadOnlyList<LayerToShow> layersToShow, IMultiChannelCorrelatorEx multiChannelCorrelatorEx)
            : base(renderManager)
        {
            _layersToShow = layersToShow;
            _multiChannelCorrelatorEx = multiChannelCorrelatorEx;
        }

        public override void Render(Bitmap output)
        {
            // Reads loaded inputs only. Images generated by earlier steps are ignored even if they
            // are tagged Phase.
            var inputs = _renderManager.GetRenderInputImages(ImageRenderType.Phase, RenderManager.ResourceType.Input);

            // Pairs the n-th layer with the n-th Phase input, so each tile is tinted with the
            // colour of its own layer.
            var imagesToBlend =
                _layersToShow
                    .EquiZip(inputs, (l, image) => new ImageToBlend(
                        image,
                        GrayscalePixelDepth,
                        ChannelParametersForGrayscaleLayer(l.Colour)))
                    .ToList();

            _multiChannelCorrelatorEx.Run(imagesToBlend, output);
        }

        /// <summary>
        /// Additive blending with zero treated as transparent lets overlapping layers add up, while
        /// empty pixels leave the layers underneath showing.
        /// </summary>
        private static ChannelParameters ChannelParametersForGrayscaleLayer(Color colour)
        {
            return new ChannelParameters
            {
                IsVisible = true,
                IsAdditive = true,
                Color =  Rendario.Common.Pyramid.Utilities.ConvertColor(colour),
                ZeroIsTransparent = true
            };
        }

        public static IEnumerable<Tuple<string, ImageRenderType>> GetRequiredFiles(IReadOnlyList<LayerToShow> layersToShow, int level, int column, int row)
        {
            var retVal = new List<Tuple<string, ImageRenderType>>();

            retVal.AddRange(layersToShow.Select(l =>
                new Tuple<string, ImageRenderType>(l.PyramidInfo.PathToTile(level, column, row), ImageRenderType.Phase)));

            return retVal;
        }
    }
}
