using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Rendario.Applications.NanoMineral.Utils
{
    /// <summary>
    /// An 8-bit indexed bitmap whose pixels are locked in memory until disposed, for painting
    /// regions by palette index.
    /// </summary>
    public sealed class LockedBitmap : IDisposable
    {
        private readonly Bitmap _bitmap;
        private BitmapData _data;

        private LockedBitmap(Bitmap bitmap, ImageLockMode lockMode)
        {
            if (bitmap.PixelFormat != PixelFormat.Format8bppIndexed)
                throw new ArgumentException($"A locked bitmap paints palette indices: {bitmap.PixelFormat} has none.");
            _bitmap = bitmap;
            _data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), lockMode, bitmap.PixelFormat);
        }

        public static LockedBitmap CreateReadWrite(Bitmap bitmap)
        {
            return new LockedBitmap(bitmap, ImageLockMode.ReadWrite);
        }

        /// <summary>
        /// Sets the pixels of the bounds to the palette index: where a mask is given ([row, column,
        /// 0] over the bounds), only its non-zero pixels. The part outside the bitmap is left out.
        /// </summary>
        public void SetRegion(Rectangle bounds, byte[,,] pixels, byte paletteIndex)
        {
            var area = Rectangle.Intersect(bounds, new Rectangle(Point.Empty, _bitmap.Size));
            for (var y = area.Top; y < area.Bottom; y++)
            {
                var row = _data.Scan0 + y * _data.Stride;
                for (var x = area.Left; x < area.Right; x++)
                {
                    if (pixels == null || pixels[y - bounds.Top, x - bounds.Left, 0] != 0)
                        Marshal.WriteByte(row, x, paletteIndex);
                }
            }
        }

        public void Dispose()
        {
            if (_data == null)
                return;
            _bitmap.UnlockBits(_data);
            _data = null;
        }
    }
}
