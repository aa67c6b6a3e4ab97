using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Implementation
{
    /// <summary>
    /// The result of a fiducial acquisition as a plugin hands it to the host.
    /// </summary>
    public class AcquisitionInfo : IFiducialAcquisitionInfo
    {
        /// <summary>
        /// thumbnailFileName is a smaller copy of the image, or null when there is none.
        /// </summary>
        public AcquisitionInfo(string imageFileName, string thumbnailFileName, Position center, FovRectangle fov, int pixelWidth, int pixelHeight, SizeLength pixelSize)
        {
            ImageFileName = imageFileName;
            ThumbnailFileName = thumbnailFileName;
            Center = center;
            Fov = fov;
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            PixelSize = pixelSize;
        }

        public string ImageFileName { get; }

        public string ThumbnailFileName { get; }

        public Position Center { get; }

        public FovRectangle Fov { get; }

        public int PixelWidth { get; }

        public int PixelHeight { get; }

        public SizeLength PixelSize { get; }
    }
}
