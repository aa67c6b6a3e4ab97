using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace QUARALIA
{
    /// <summary>
    /// Converts the images of the models to and from the base64 text the server sends. It lives in
    /// namespace QUARALIA so that the models find it before System.Drawing.ImageConverter.
    /// </summary>
    public static class ImageConverter
    {
        /// <summary>
        /// A null or empty string gives a null image; each call gives a new Image for the caller
        /// to dispose.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            if (string.IsNullOrEmpty(base64String))
            {
                return null;
            }

            // GDI+ reads from the stream for the life of the image, so the stream stays open.
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64String)), true);
        }

        public static string ToBase64(Bitmap bitmap, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                bitmap.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
