using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Rendario.Common.Pyramid
{
    /// <summary>
    /// Pixel work shared by the pyramid, its tile providers and caches: tiles are copied row by row
    /// through locked bits, so an 8-bit indexed tile keeps its indices.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// A colour as the shaders multiply with it: red, green, blue and alpha from 0 to 1.
        /// </summary>
        public static float[] ConvertColor(Color colour)
        {
            return new[] { colour.R / 255f, colour.G / 255f, colour.B / 255f, colour.A / 255f };
        }

        public static int BytesPerPixel(PixelFormat pixelFormat)
        {
            return Image.GetPixelFormatSize(pixelFormat) / 8;
        }

        /// <summary>
        /// A blank tile: all zero, and for an indexed format a grey-level palette (index i is grey i).
        /// </summary>
        public static Bitmap CreateBitmap(Size size, PixelFormat pixelFormat)
        {
            var bitmap = new Bitmap(size.Width, size.Height, pixelFormat);
            if (pixelFormat == PixelFormat.Format8bppIndexed)
                SetGrayscalePalette(bitmap);
            return bitmap;
        }

        public static void SetGrayscalePalette(Bitmap bitmap)
        {
            var palette = bitmap.Palette;
            for (var i = 0; i < palette.Entries.Length; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            bitmap.Palette = palette;
        }

        /// <summary>
        /// The pixels of the image as rows of bytes, packed without padding.
        /// </summary>
        public static byte[] ReadPixels(Bitmap bitmap)
        {
            var bpp = BytesPerPixel(bitmap.PixelFormat);
            var pixels = new byte[bitmap.Width * bitmap.Height * bpp];
            var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            try
            {
                for (var y = 0; y < bitmap.Height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bitmap.Width * bpp, bitmap.Width * bpp);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return pixels;
        }

        public static void WritePixels(Bitmap bitmap, byte[] pixels)
        {
            var bpp = BytesPerPixel(bitmap.PixelFormat);
            var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            try
            {
                for (var y = 0; y < bitmap.Height; y++)
                    Marshal.Copy(pixels, y * bitmap.Width * bpp, data.Scan0 + y * data.Stride, bitmap.Width * bpp);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        /// <summary>
        /// Copies a rectangle of one bitmap into another of the same pixel format; the part of the
        /// rectangle outside either bitmap is left out.
        /// </summary>
        public static void CopyPixels(Bitmap source, Rectangle sourceArea, Bitmap destination, Point destinationPoint)
        {
            if (source.PixelFormat != destination.PixelFormat)
                throw new ArgumentException($"Cannot copy {source.PixelFormat} pixels into a {destination.PixelFormat} bitmap.");

            var offset = new Size(destinationPoint.X - sourceArea.X, destinationPoint.Y - sourceArea.Y);
            var area = Rectangle.Intersect(sourceArea, new Rectangle(Point.Empty, source.Size));
            area = Rectangle.Intersect(area, new Rectangle(Point.Empty - offset, destination.Size));
            if (area.Width <= 0 || area.Height <= 0)
                return;

            // Both bitmaps are locked whole and the rows addressed here: GDI+ on Mono misplaces the
            // rows of a locked part of an 8-bit bitmap.
            var bpp = BytesPerPixel(source.PixelFormat);
            var row = new byte[area.Width * bpp];
            var sourceData = source.LockBits(new Rectangle(Point.Empty, source.Size), ImageLockMode.ReadOnly, source.PixelFormat);
            try
            {
                var destinationData = ReferenceEquals(source, destination)
                    ? sourceData
                    : destination.LockBits(new Rectangle(Point.Empty, destination.Size), ImageLockMode.WriteOnly, destination.PixelFormat);
                try
                {
                    for (var y = 0; y < area.Height; y++)
                    {
                        Marshal.Copy(sourceData.Scan0 + (area.Y + y) * sourceData.Stride + area.X * bpp, row, 0, row.Length);
                        Marshal.Copy(row, 0, destinationData.Scan0 + (area.Y + offset.Height + y) * destinationData.Stride + (area.X + offset.Width) * bpp, row.Length);
                    }
                }
                finally
                {
                    if (!ReferenceEquals(source, destination))
                        destination.UnlockBits(destinationData);
                }
            }
            finally
            {
                source.UnlockBits(sourceData);
            }
        }

        public static Bitmap Copy(Bitmap source)
        {
            var copy = CreateBitmap(source.Size, source.PixelFormat);
            if (source.PixelFormat == PixelFormat.Format8bppIndexed)
                copy.Palette = source.Palette;
            CopyPixels(source, new Rectangle(Point.Empty, source.Size), copy, Point.Empty);
            return copy;
        }
    }
}
