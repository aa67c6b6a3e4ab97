using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Rendario.Common.Pyramid
{
    /// <summary>
    /// Where an image pyramid gets its tiles from and puts them back. Level 0 is the coarsest
    /// level (the whole image in one tile); column and row count tiles from the top left.
    /// </summary>
    public interface ITileImageProvider : IDisposable
    {
        /// <summary>
        /// The pixel format of the tiles this provider hands out.
        /// </summary>
        PixelFormat PixelFormat { get; }

        /// <summary>
        /// A new image the caller owns, or null when the tile holds nothing yet.
        /// </summary>
        Image GetImage(int level, int column, int row);

        /// <summary>
        /// Stores the tile; the provider copies what it keeps, so the caller still owns the image.
        /// </summary>
        void SetImage(int level, int column, int row, Image image);
    }
}
