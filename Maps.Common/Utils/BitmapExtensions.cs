using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace Maps.Common.Utils
{
    /// <summary>
    /// Conversions from GDI+ bitmaps to WPF bitmaps.
    /// </summary>
    public static class BitmapExtensions
    {
        /// <summary>
        /// The pixels go through a PNG in memory, so the result does not share memory with the
        /// bitmap and can be used on any thread.
        /// </summary>
        public static BitmapSource ToBitmapSource(this Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                BitmapSource source = BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                source.Freeze();
                return source;
            }
        }
    }
}
