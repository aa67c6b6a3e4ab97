/*
 * Applies a BSE grey-level range filter as one step of a RenderManager queue.
 * BseRangeRenderOptions holds up to two ranges with their colours, the BSE pyramid and the enable
 * flags. Render takes the image of the configured type as its reference, or a copy of the current
 * output when there is none. It pairs that image with the BSE tile tagged Reference and passes
 * both, with the ranges and their colours, to the range filter shader, which writes the output.
 * GetRequiredFiles adds the BSE tile to the load list only while filtering is enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Shaders;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.ProcessingTypes;

namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils.Renderers
{
    public class BseRangeRenderOptions
    {
        /// <summary>
        /// Low and high bounds of a BSE range. An unused slot holds (0,0).
        /// </summary>
        public Tuple<int, int> FilterRange1;
        public Tuple<int, int> FilterRange2;

        public Color RangeColor1;
        public Color RangeColor2;

        /// <summary>
        /// Pyramid the BSE tile is read from. It may be null when there is no BSE texture, and
        /// GetRequiredFiles dereferences it whenever FilterEnabled is true.
        /// </summary>
        public IPyramidInfo FilterPyramidInfo;
        public bool FilterEnabled;
        public bool TextureFilterEnabled;
    }

    /// <summary>
    /// Apply a range filter to a composition or texture layer using the image provided as the source of bse data.
    /// </summary>
    public class BseRangeRenderStyle : BaseRenderStyle
    {
        /// <summary>
        /// Type of the image to be filtered. It is looked up among earlier steps' outputs first,
        /// then among the loaded inputs.
        /// </summary>
        private readonly ImageRenderType _filterImageType;
        private readonly BseRangeRenderOptions _bseRangeRenderOptions;
        private readonly RangeFilterShader _rangeFilterShader;

        /// <summary>
        /// Per-thread fallback image, copied from the current output each time it is needed.
        /// </summary>
        [ThreadStatic]
        private static Bitmap _tempImage;

        public BseRangeRenderStyle(
            RenderManager renderManager,
            ImageRenderType filterImageType,
            BseRangeRenderOptions bseRangeRenderOptions,
            RangeFilterShader rangeFilterShader)
            : base(renderManager)
        {
            _filterImageType = filterImageType;
            _bseRangeRenderOptions = bseRangeRenderOptions;
            _rangeFilterShader = rangeFilterShader;
        }

        public override void Render(Bitmap output)
        {
            // Uses the default Generated lookup, so an earlier step's output takes precedence over
            // a loaded input of the same type.
            var referenceImage = _renderManager.GetRenderInputImage(_filterImageType);

            if (referenceImage == null)
            {
                // Only one fallback copy per thread is kept; the previous copy is disposed before
                // the new one replaces it.
                if (_tempImage != null)
                {
                    _tempImage.Dispose();
                }
                // Copies the current output, so the shader reads its reference from a bitmap
                // separate from the one it writes.
                _tempImage = new Bitmap(output);
                referenceImage = _tempImage;
            }

            // Fetches the BSE tile that GetRequiredFiles requested under the Reference type.
            var bseImage =  _renderManager.GetRenderInputImage(ImageRenderType.Reference);

            // The shader takes WPF colours, so each System.Drawing colour is copied channel by
            // channel, alpha included.
            var color1 = System.Windows.Media.Color.FromArgb(
                _bseRangeRenderOptions.RangeColor1.A,
                _bseRangeRenderOptions.RangeColor1.R,
                _bseRangeRenderOptions.RangeColor1.G,
                _bseRangeRenderOptions.RangeColor1.B);

            var color2 = System.Windows.Media.Color.FromArgb(
                _bseRangeRenderOptions.RangeColor2.A,
                _bseRangeRenderOptions.RangeColor2.R,
                _bseRangeRenderOptions.RangeColor2.G,
                _bseRangeRenderOptions.RangeColor2.B);

            _rangeFilterShader.Run(referenceImage, bseImage, _bseRangeRenderOptions.FilterRange1, _bseRangeRenderOptions.FilterRange2, color1, color2, output);
        }

        public static IEnumerable<Tuple<string, ImageRenderType>> GetRequiredFiles(
            BseRangeRenderOptions bseRangeRenderOptions, int level, int column, int row)
        {
            var requiredFiles = new List<Tuple<string, ImageRenderType>>();

            // Null options, or options with filtering off, need no extra file.
            if (bseRangeRenderOptions != null && bseRangeRenderOptions.FilterEnabled)
            {
                requiredFiles.Add(
                    new Tuple<string, ImageRenderType>(
                        bseRangeRenderOptions.FilterPyramidInfo.PathToTile(level, column, row),
                        ImageRenderType.Reference));
            }

            return requiredFiles;
        }
    }
}
