using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace ImageProcessing.ParticleProcessing.Drawing
{
    /// <summary>
    /// Draws particles from their stored fragments.
    /// </summary>
    public static class ParticleDrawer
    {
        /// <summary>
        /// The particle's BSE image: an 8-bit grey-level bitmap the size of the particle's bounds,
        /// each fragment's grey levels ([row, column]) placed at the fragment's offset within the
        /// particle; what no fragment covers is black, and fragment pixels outside the bounds are
        /// left out.
        /// </summary>
        public static Bitmap DrawBseToBitmap(Particle particle)
        {
            var bounds = particle.RegionBounds;
            var width = bounds.Width;
            var height = bounds.Height;
            var bitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            var palette = bitmap.Palette;
            for (var i = 0; i < palette.Entries.Length; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            bitmap.Palette = palette;

            var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try
            {
                var pixels = new byte[data.Stride * height];
                foreach (var fragment in particle.ParticleFragments.Where(f => f.BSEData != null))
                {
                    var bse = fragment.BSEData.BSE;
                    var left = fragment.RegionBounds_MinX - bounds.Left;
                    var top = fragment.RegionBounds_MinY - bounds.Top;
                    for (var row = 0; row < bse.GetLength(0); row++)
                    for (var column = 0; column < bse.GetLength(1); column++)
                    {
                        int x = left + column, y = top + row;
                        if (x >= 0 && y >= 0 && x < width && y < height)
                            pixels[y * data.Stride + x] = bse[row, column];
                    }
                }
                System.Runtime.InteropServices.Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
