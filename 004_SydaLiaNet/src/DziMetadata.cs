namespace SydaLia.Net
{
    /// <summary>
    /// Represents the metadata for a DeepZoom (DZI) image.
    /// </summary>
    public class DziMetadata
    {
        /// <summary>
        /// Plain data holder: no value is validated, so zero, negative or null values are kept as
        /// given.
        /// </summary>
        private int m_tileSize;
        private int m_overlap;
        /// <summary>
        /// Tile file format, for example an image file extension; null until set.
        /// </summary>
        private string m_format;
        /// <summary>
        /// Full image size in pixels, independent of the tile size.
        /// </summary>
        private Size m_size;

        /// <summary>
        /// The size of each tile in pixels.
        /// </summary>
        public int TileSize
        {
            get { return m_tileSize; }
            set { m_tileSize = value; }
        }

        /// <summary>
        /// The overlap between tiles in pixels.
        /// </summary>
        public int Overlap
        {
            get { return m_overlap; }
            set { m_overlap = value; }
        }

        /// <summary>
        /// The file format of the tiles.
        /// </summary>
        public string Format
        {
            get { return m_format; }
            set { m_format = value; }
        }

        /// <summary>
        /// The size of the image in pixels.
        /// </summary>
        public Size Size
        {
            get { return m_size; }
            set { m_size = value; }
        }
    }
}
