namespace NanoAppLib.ProcessedResultsRendering.TileImageProviderUtils
{
    /// <summary>
    /// What an image in a tile's render is: a loaded input or what a render style made of it.
    /// </summary>
    public enum ImageRenderType
    {
        None,

        /// <summary>
        /// A grey-level layer of a mineral or element, or their blend.
        /// </summary>
        Phase,

        /// <summary>
        /// The texture tile, or the texture drawn with the layers over it.
        /// </summary>
        Texture,

        /// <summary>
        /// The BSE tile the range filter reads.
        /// </summary>
        Reference,
    }
}
