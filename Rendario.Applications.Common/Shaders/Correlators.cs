using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using Rendario.Common.Pyramid;

namespace Rendario.Applications.Common.Shaders
{
    /// <summary>
    /// How one grey-level channel is coloured in a blend.
    /// </summary>
    public class ChannelParameters
    {
        public bool IsVisible { get; set; }

        /// <summary>
        /// An additive channel adds its colour to what is below; otherwise it is laid over it by its
        /// level.
        /// </summary>
        public bool IsAdditive { get; set; }

        /// <summary>
        /// The channel's colour as red, green, blue and alpha from 0 to 1 (Utilities.ConvertColor).
        /// </summary>
        public float[] Color { get; set; }

        /// <summary>
        /// Level 0 leaves the pixel to the other channels.
        /// </summary>
        public bool ZeroIsTransparent { get; set; }
    }

    /// <summary>
    /// A grey-level image of the given bit depth and how it is coloured.
    /// </summary>
    public class ImageToBlend
    {
        public ImageToBlend(Bitmap image, int pixelDepth, ChannelParameters channelParameters)
        {
            Image = image;
            PixelDepth = pixelDepth;
            ChannelParameters = channelParameters;
        }

        public Bitmap Image { get; }
        public int PixelDepth { get; }
        public ChannelParameters ChannelParameters { get; }
    }

    public interface IMultiChannelCorrelatorEx
    {
        void Run(IList<ImageToBlend> images, Bitmap output);
    }

    /// <summary>
    /// Blends grey-level channels of the tile size into one colour tile: each level, as a fraction
    /// of its depth's largest value, times its channel's colour.
    /// </summary>
    public class MultiChannelCorrelator
    {
        private readonly Size _tileSize;
        private readonly bool _clampAdditive;
        private readonly bool _opaqueBackground;

        /// <param name="clampAdditive">Additive sums past white are clamped to white; otherwise the
        /// colour is scaled down so that its largest part is white, which keeps its hue.</param>
        /// <param name="opaqueBackground">Pixels no channel reaches are opaque black; otherwise
        /// transparent.</param>
        public MultiChannelCorrelator(Size tileSize, bool clampAdditive, bool opaqueBackground)
        {
            _tileSize = tileSize;
            _clampAdditive = clampAdditive;
            _opaqueBackground = opaqueBackground;
        }

        public Size TileSize => _tileSize;

        public void Run(IList<ImageToBlend> images, Bitmap output)
        {
            var pixelCount = _tileSize.Width * _tileSize.Height;
            var channels = images.Where(i => i.ChannelParameters.IsVisible)
                .Select(i => new { Levels = ShaderPixels.ReadGrey(i.Image), Max = (1 << i.PixelDepth) - 1.0, i.ChannelParameters })
                .ToList();
            var bgra = new byte[pixelCount * 4];
            for (var p = 0; p < pixelCount; p++)
            {
                double r = 0, g = 0, b = 0;
                var reached = false;
                foreach (var channel in channels)
                {
                    var level = channel.Levels[p];
                    if (level == 0 && channel.ChannelParameters.ZeroIsTransparent)
                        continue;
                    reached = true;
                    var colour = channel.ChannelParameters.Color;
                    var weight = level / channel.Max * colour[3];
                    if (channel.ChannelParameters.IsAdditive)
                    {
                        r += colour[0] * weight;
                        g += colour[1] * weight;
                        b += colour[2] * weight;
                    }
                    else
                    {
                        r = r * (1 - weight) + colour[0] * weight;
                        g = g * (1 - weight) + colour[1] * weight;
                        b = b * (1 - weight) + colour[2] * weight;
                    }
                }

                var largest = Math.Max(r, Math.Max(g, b));
                if (!_clampAdditive && largest > 1)
                {
                    r /= largest;
                    g /= largest;
                    b /= largest;
                }
                bgra[p * 4] = (byte)(Math.Min(1, b) * 255);
                bgra[p * 4 + 1] = (byte)(Math.Min(1, g) * 255);
                bgra[p * 4 + 2] = (byte)(Math.Min(1, r) * 255);
                bgra[p * 4 + 3] = reached || _opaqueBackground ? (byte)255 : (byte)0;
            }
            ShaderPixels.WriteBgra(output, bgra);
        }
    }

    /// <summary>
    /// Runs the correlator on images of any size and format: each is first made an 8-bit grey
    /// image of the correlator's tile size (scaled, colours by luminance).
    /// </summary>
    public class MultiChannelCorrelatorEx : IMultiChannelCorrelatorEx
    {
        private readonly MultiChannelCorrelator _correlator;

        public MultiChannelCorrelatorEx(MultiChannelCorrelator correlator)
        {
            _correlator = correlator;
        }

        public void Run(IList<ImageToBlend> images, Bitmap output)
        {
            var converted = new List<Bitmap>();
            try
            {
                var prepared = images.Select(image =>
                {
                    if (image.Image.Size == _correlator.TileSize && image.Image.PixelFormat == PixelFormat.Format8bppIndexed)
                        return image;
                    var grey = ToGreyOfSize(image.Image, _correlator.TileSize);
                    converted.Add(grey);
                    return new ImageToBlend(grey, 8, image.ChannelParameters);
                }).ToList();
                _correlator.Run(prepared, output);
            }
            finally
            {
                converted.ForEach(b => b.Dispose());
            }
        }

        private static Bitmap ToGreyOfSize(Bitmap image, Size size)
        {
            using (var scaled = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = Graphics.FromImage(scaled))
                {
                    graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                    graphics.DrawImage(image, new Rectangle(Point.Empty, size));
                }
                var grey = Utilities.CreateBitmap(size, PixelFormat.Format8bppIndexed);
                Utilities.WritePixels(grey, ShaderPixels.ReadGrey(scaled));
                return grey;
            }
        }
    }
}
