/*
 * Holds the pyramid tiling defaults and three shared tile bitmap caches: 8-bit indexed, 32-bit
 * ARGB and compound 32-bit ARGB. All of them are sized from App.config appSettings. The
 * constructor overrides the built-in defaults with any non-empty setting, builds each cache at the
 * configured tile size, and then requests every cache's full capacity. Clear empties all three
 * caches.
 */
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using Rendario.Applications.Common;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public class PyramidImageCache : IPyramidImageCache
    {
        /// <summary>
        /// Built-in defaults. Readonly fields can still be reassigned in the constructor, which
        /// replaces them when the matching setting is present.
        /// </summary>
        private readonly Size _defaultPyramidTileSize = new Size(1024, 1024);
        private readonly int _defaultPyramidStep = 2;
        private readonly bool _permitShadersOnUIThread = true;
        private readonly int _defaultNewPyramidIndependentCacheSizeMB = 150;

        /// <summary>
        /// Set only in the constructor, and the private setters stop outside code from swapping the
        /// caches.
        /// </summary>
        public TileBitmapCache SharedTileImageCache8B { get; private set; }
        public TileBitmapCache SharedTileImageCache32B { get; private set; }
        public TileBitmapCache SharedCompoundTileImageCache { get; private set; }

        public Size DefaultPyramidTileSize => _defaultPyramidTileSize;

        public int DefaultPyramidStep => _defaultPyramidStep;

        public bool PermitShadersOnUIThread => _permitShadersOnUIThread;

        public int DefaultNewPyramidIndependentCacheSizeMB => _defaultNewPyramidIndependentCacheSizeMB;

        public PyramidImageCache()
        {
            // A single number gives a square tile, so 512 yields 512×512. A value int.Parse cannot
            // read throws and stops construction.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DefaultPyramidTileSize"]))
            {
                var size = int.Parse(ConfigurationManager.AppSettings["DefaultPyramidTileSize"]);
                _defaultPyramidTileSize = new Size(size, size);
            }

            if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DefaultPyramidStep"]))
            {
                _defaultPyramidStep = int.Parse(ConfigurationManager.AppSettings["DefaultPyramidStep"]);
            }

            // Global cache for pyramid tiles
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PyramidCacheSize8"]))
            {
                // The setting is in megabytes, and the multiplication runs in long, so 256 becomes
                // 268,435,456 bytes.
                var MbSize = long.Parse(ConfigurationManager.AppSettings["PyramidCacheSize8"]);
                // This must follow the tile-size read above, because the cache takes its tile
                // dimensions from DefaultPyramidTileSize.
                SharedTileImageCache8B = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format8bppIndexed, MbSize * 1024 * 1024);
            }
            else
            {
                // Without a setting, the capacity is left to the TileBitmapCache overload that
                // takes none.
                SharedTileImageCache8B = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format8bppIndexed);
            }

            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PyramidCacheSize32"]))
            {
                var MbSize = long.Parse(ConfigurationManager.AppSettings["PyramidCacheSize32"]);
                SharedTileImageCache32B = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format32bppArgb, MbSize * 1024 * 1024);
            }
            else
            {
                SharedTileImageCache32B = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format32bppArgb);
            }

            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CompoundPyramidCacheSize"]))
            {
                var MbSize = long.Parse(ConfigurationManager.AppSettings["CompoundPyramidCacheSize"]);
                SharedCompoundTileImageCache = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format32bppArgb, MbSize * 1024 * 1024);
            }
            else
            {
                SharedCompoundTileImageCache = new TileBitmapCache(DefaultPyramidTileSize.Width, DefaultPyramidTileSize.Height, PixelFormat.Format32bppArgb);
            }

            // Read after the caches are built, so this setting and the one below do not affect
            // them. bool.Parse accepts only true or false, in any case.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PermitShadersOnUIThread"]))
            {
                _permitShadersOnUIThread = bool.Parse(ConfigurationManager.AppSettings["PermitShadersOnUIThread"]);
            }

            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DefaultNewPyramidIndependentCacheSize"]))
            {
                _defaultNewPyramidIndependentCacheSizeMB = int.Parse(ConfigurationManager.AppSettings["DefaultNewPyramidIndependentCacheSize"]);
            }

            // Full capacity is requested for all three caches at construction, once each exists.
            SharedTileImageCache8B.AllocateFullCapacity();
            SharedTileImageCache32B.AllocateFullCapacity();
            SharedCompoundTileImageCache.AllocateFullCapacity();
        }

        /// <summary>
        /// Only the cache contents are cleared; the tiling defaults are unchanged.
        /// </summary>
        public void Clear()
        {
            SharedTileImageCache8B?.Clear();
            SharedTileImageCache32B?.Clear();
            SharedCompoundTileImageCache?.Clear();
        }
    }
}
