using System;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Report;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;

namespace Rendario.Applications.Common.Shaders
{
    /// <summary>
    /// Lays a colour tile over a texture tile so that the texture shows through: where the overlay
    /// has colour, that colour is darkened by the texture's brightness; elsewhere the texture.
    /// </summary>
    public class SmartOverlayShader
    {
        private readonly Size _tileSize;

        public SmartOverlayShader(Size tileSize)
        {
            _tileSize = tileSize;
        }

        /// <param name="texture">BGRA pixels of the coloured texture, written over in place.</param>
        /// <param name="overlay">BGRA pixels of the overlay.</param>
        public void Run(byte[] texture, byte[] overlay)
        {
            var pixelCount = _tileSize.Width * _tileSize.Height;
            for (var p = 0; p < pixelCount; p++)
            {
                var alpha = overlay[p * 4 + 3] / 255.0;
                if (alpha == 0)
                    continue;
                var i = p * 4;
                var brightness = (texture[i] * 29 + texture[i + 1] * 150 + texture[i + 2] * 77) / (255.0 * 256);
                for (var c = 0; c < 3; c++)
                    texture[i + c] = (byte)(overlay[i + c] * brightness * alpha + texture[i + c] * (1 - alpha));
                texture[i + 3] = Math.Max(texture[i + 3], overlay[i + 3]);
            }
        }
    }

    /// <summary>
    /// Draws a texture tile: its grey levels stretched, coloured by the heat map (or by the BSE
    /// reporting's range colour where a level is in a coloured range), then the composition laid
    /// over it by the smart overlay.
    /// </summary>
    public class TextureLayerRenderer
    {
        private readonly SmartOverlayShader _smartOverlayShader;

        public TextureLayerRenderer(SmartOverlayShader smartOverlayShader)
        {
            _smartOverlayShader = smartOverlayShader;
        }

        public void Render(Bitmap texture, Bitmap composition, IHeatMap heatMap, ImageStretching stretching,
            ThresholdedHistogram histogram, IBseReporting bseReporting, Bitmap output)
        {
            var levels = ShaderPixels.ReadGrey(texture);
            var bgra = new byte[levels.Length * 4];
            for (var p = 0; p < levels.Length; p++)
            {
                var level = levels[p];
                var rangeColour = bseReporting?.GetColour(level);
                if (rangeColour.HasValue)
                {
                    ShaderPixels.Set(bgra, p, rangeColour.Value);
                    continue;
                }
                ShaderPixels.Set(bgra, p, heatMap.GetColour(Stretch(level, stretching, histogram)));
            }

            if (composition != null)
                _smartOverlayShader.Run(bgra, ShaderPixels.ReadBgra(composition));
            ShaderPixels.WriteBgra(output, bgra);
        }

        /// <summary>
        /// Linear stretching maps the low threshold to 0 and the high one to 255; a histogram whose
        /// thresholds do not enclose a range leaves the level as it is.
        /// </summary>
        public static byte Stretch(byte level, ImageStretching stretching, ThresholdedHistogram histogram)
        {
            if (stretching != ImageStretching.Linear || histogram == null || histogram.HighThreshold <= histogram.LowThreshold)
                return level;
            var stretched = (level - histogram.LowThreshold) * 255.0 / (histogram.HighThreshold - histogram.LowThreshold);
            return (byte)Math.Max(0, Math.Min(255, Math.Round(stretched)));
        }
    }

    /// <summary>
    /// Colours the pixels of a reference tile whose BSE grey level is in one of two ranges
    /// (bounds included), the first range first; the other pixels keep the reference's colour.
    /// </summary>
    public class RangeFilterShader
    {
        private readonly Size _tileSize;

        public RangeFilterShader(Size tileSize)
        {
            _tileSize = tileSize;
        }

        public void Run(Bitmap referenceImage, Bitmap bseImage, Tuple<int, int> range1, Tuple<int, int> range2,
            System.Windows.Media.Color colour1, System.Windows.Media.Color colour2, Bitmap output)
        {
            var bgra = ShaderPixels.ReadBgra(referenceImage);
            if (bseImage != null)
            {
                var bse = ShaderPixels.ReadGrey(bseImage);
                var first = Color.FromArgb(colour1.A, colour1.R, colour1.G, colour1.B);
                var second = Color.FromArgb(colour2.A, colour2.R, colour2.G, colour2.B);
                for (var p = 0; p < _tileSize.Width * _tileSize.Height; p++)
                {
                    if (bse[p] >= range1.Item1 && bse[p] <= range1.Item2)
                        ShaderPixels.Over(bgra, p, first);
                    else if (bse[p] >= range2.Item1 && bse[p] <= range2.Item2)
                        ShaderPixels.Over(bgra, p, second);
                }
            }
            ShaderPixels.WriteBgra(output, bgra);
        }
    }
}
