namespace SydaLia.Net
{
    /// <summary>
    /// Provides the tile images of a tile set for stitching (AimTileLoader, MemoryTileLoader). The
    /// native side holds a loader through a GCHandle and reaches it through Module1.
    /// </summary>
    public interface ITileLoader
    {
    }

    /// <summary>
    /// Decides where each tile image goes in the stitched image (TrivialTilePlacer, OptimalTilePlacer).
    /// </summary>
    public interface ITilePlacer
    {
    }

    /// <summary>
    /// Writes the stitched image (DziTileWriter to a DeepZoom pyramid, AcquisitionTileWriter to an
    /// Acquisition file).
    /// </summary>
    public interface ITileWriter
    {
    }

    /// <summary>
    /// Reads and writes the image files of a DeepZoom pyramid for the loaders, writers and the
    /// pyramid renderer that are given one.
    /// </summary>
    public interface IDziImageFileHandler
    {
    }
}
