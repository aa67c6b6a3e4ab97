/*
 * Exposes the default tile size, pyramid step, cache size and UI-thread shader setting for new
 * image pyramids, plus Clear.
 */
using System.Drawing;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IPyramidImageCache
    {
        Size DefaultPyramidTileSize { get; }
        int DefaultPyramidStep { get; }
        bool PermitShadersOnUIThread { get; }
        int DefaultNewPyramidIndependentCacheSizeMB { get; }
        void Clear();
    }
}
