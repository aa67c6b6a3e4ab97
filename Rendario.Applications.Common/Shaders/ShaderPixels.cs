using System.Drawing;
using System.Drawing.Imaging;
using Rendario.Common.Pyramid;

namespace Rendario.Applications.Common.Shaders
{
    /// <summary>
    /// Pixels as the shaders read and write them: grey levels one byte a pixel, colours as
    /// 32-bit BGRA.
    /// </summary>
    internal static class ShaderPixels
    {
        /// <summary>
        /// The grey level of each pixel: an 8-bit image's index, otherwise the colour's luminance.
        /// </summary>
        public static byte[] ReadGrey(Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                return Utilities.ReadPixels(image);
            var bgra = ReadBgra(image);
            var grey = new byte[bgra.Length / 4];
            for (var i = 0; i < grey.Length; i++)
                grey[i] = (byte)((bgra[i * 4] * 29 + bgra[i * 4 + 1] * 150 + bgra[i * 4 + 2] * 77) >> 8);
            return grey;
        }

        public static byte[] ReadBgra(Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format32bppArgb)
                return Utilities.ReadPixels(image);
            using (var argb = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = Graphics.FromImage(argb))
                    graphics.DrawImage(image, new Rectangle(Point.Empty, image.Size));
                return Utilities.ReadPixels(argb);
            }
        }

        /// <summary>
        /// Writes BGRA pixels into a 32-bit ARGB output of the same size.
        /// </summary>
        public static void WriteBgra(Bitmap output, byte[] bgra)
        {
            Utilities.WritePixels(output, bgra);
        }

        public static void Set(byte[] bgra, int pixel, Color colour)
        {
            bgra[pixel * 4] = colour.B;
            bgra[pixel * 4 + 1] = colour.G;
            bgra[pixel * 4 + 2] = colour.R;
            bgra[pixel * 4 + 3] = colour.A;
        }

        /// <summary>
        /// The colour laid over the pixel by the colour's alpha; the pixel ends opaque where either
        /// was.
        /// </summary>
        public static void Over(byte[] bgra, int pixel, Color colour)
        {
            var alpha = colour.A / 255.0;
            bgra[pixel * 4] = (byte)(colour.B * alpha + bgra[pixel * 4] * (1 - alpha));
            bgra[pixel * 4 + 1] = (byte)(colour.G * alpha + bgra[pixel * 4 + 1] * (1 - alpha));
            bgra[pixel * 4 + 2] = (byte)(colour.R * alpha + bgra[pixel * 4 + 2] * (1 - alpha));
            bgra[pixel * 4 + 3] = (byte)System.Math.Max(bgra[pixel * 4 + 3], colour.A);
        }
    }
}
