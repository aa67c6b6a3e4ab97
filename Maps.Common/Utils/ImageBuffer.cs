using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;

namespace Maps.Common.Utils
{
    /// <summary>
    /// Unmanaged memory sized for the pixels of one bitmap, for CopyPixels and WritePixels. The
    /// memory is freed on Dispose.
    /// </summary>
    public sealed class ImageBuffer : IDisposable
    {
        private ImageBuffer(int stride, int height)
        {
            Stride = stride;
            Size = stride * height;
            Buffer = Marshal.AllocHGlobal(Size);
        }

        /// <summary>
        /// A buffer with one row of whole bytes per pixel row of the source.
        /// </summary>
        public static ImageBuffer FromBitmapSource(BitmapSource source)
        {
            int stride = (source.PixelWidth * source.Format.BitsPerPixel + 7) / 8;
            return new ImageBuffer(stride, source.PixelHeight);
        }

        public IntPtr Buffer { get; private set; }

        public int Size { get; }

        public int Stride { get; }

        public void Dispose()
        {
            if (Buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(Buffer);
                Buffer = IntPtr.Zero;
            }
        }
    }
}
