/*
 * Keeps an on-disk tiled image pyramid in step with region updates. The constructor builds the
 * pyramid from cache-supplied defaults, writes its definition files to the given path and reads
 * them straight back into PyramidInfo. Update unions the bounds of a batch, reads that rectangle
 * out, shifts each region so the rectangle's corner becomes the origin, lets the subclass paint
 * each region into the bitmap, and draws the result back over the same rectangle. Update and
 * Dispose both lock on the pyramid object, so they never overlap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.Utils;
using Rendario.Common.Pyramid;
using Nano.Utils.Common.System;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// Base class for all model pyramids. Tracks and updates pyramids when region updates occur. 
    /// These pyramids directly map regions defined on an overall measurement area to screen space at different zoom levels, allowing
    /// for quite rapid display.
    /// Once notified of changes in region updates the pyramids are actually updated.
    /// </summary>
    /// <typeparam name="TPixel"></typeparam>
    public abstract class Pyramid<TPixel> : IPyramid<TPixel>
    {
        /// <summary>
        /// Selects the tile provider: GrayScaleAdditive gets the grayscale provider with the shared
        /// 8-bit cache, and any other value the 32-bit one.
        /// </summary>
        protected enum PyramidType
        {
            MergedColour,
            GrayScaleAdditive
        }

        #region Public members

        public IPyramidInfo PyramidInfo => _pyramidInfo;

        #endregion

        #region Private/Protected members

        private readonly IPyramidInfo _pyramidInfo;
        private readonly ImagePyramid _pyramid;

        protected Pyramid(string path, Size imageSize, PyramidType pyramidType,
            PyramidImageCache pyramidImageCache)
        {
            // The pyramid is created, and its definition files written, before
            // GetPyramidParameters reads them back, so this order must stay.
            _pyramid = CreatePyramid(path, GetDefaultPyramidParameters(imageSize, pyramidImageCache),
                pyramidType, pyramidImageCache);
            var pyramidParameters = GetPyramidParameters(path);
            _pyramidInfo = new PyramidInfo(path, pyramidParameters);
        }

        /// <summary>
        /// Receives a region already shifted into the temporary bitmap's coordinates;
        /// GrayScalePyramid, for instance, skips a region whose converted colour byte is 0.
        /// </summary>
        protected abstract void UpdateTempImage(LockedBitmap lockedBitmap, IImageRegion region,
            TPixel regionValue);

        #endregion

        #region Public members

        public void Dispose()
        {
            lock (_pyramid)
            {
                _pyramid.Dispose();
            }
        }
        public void Update(IReadOnlyCollection<Tuple<IImageRegion, TPixel>> updates)
        {
            // An empty batch returns early; Aggregate without a seed would throw on an empty
            // sequence.
            if (updates.Count == 0)
                return;

            lock (_pyramid)
            {
                // Total bounds computed
                Rectangle rect =
                    updates
                        .Select(u => u.Item1.Bounds)
                        .Aggregate(Rectangle.Union);

                // Example: a union rectangle at (100, 50) gives a translation of (-100, -50), so a
                // region at (110, 55) is painted at (10, 5).
                var translation = Size.Empty - new Size(rect.Location);

                // The current pixels are read first, so anything the subclass leaves unpainted is
                // drawn back unchanged.
                using (var newImage = (Bitmap)_pyramid.ReadImage(rect))
                {
                    using (var lockedBitmap = LockedBitmap.CreateReadWrite(newImage))
                    {
                        foreach (Tuple<IImageRegion, TPixel> update in updates)
                        {
                            var region = update.Item1;
                            TPixel regionValue = update.Item2;

                            // Translate by the offset needed to translate the total area into origin space
                            IImageRegion translatedRegion = region.Translate(translation);

                            // Update this
                            UpdateTempImage(lockedBitmap, translatedRegion, regionValue);
                        }
                    }
                    // Render this back over the updated area only
                    _pyramid.DrawImage(newImage, rect);
                }
            }
        }

        #endregion

        #region Private methods

        private static ImagePyramid.PyramidParameters GetDefaultPyramidParameters(Size pyramidSize,
            IPyramidImageCache pyramidImageCache)
        {
            // The image sits at the origin, and tile size and step come from the cache; the file
            // path template is passed to the tile provider with the tile size.
            return new ImagePyramid.PyramidParameters
            {
                FilePathTemplate = @"l_{l}\c_{c}\tile_{r}.tif",
                ImageSize = pyramidSize,
                TileSize = pyramidImageCache.DefaultPyramidTileSize,
                Step = pyramidImageCache.DefaultPyramidStep,
                ImagePos = new Point(),
            };
        }

        private static ImagePyramid CreatePyramid(string pyramidLocation,
            ImagePyramid.PyramidParameters pyramidParameters,
            PyramidType pyramidType, PyramidImageCache pyramidImageCache)
        {
            ITileImageProvider tileProvider;

            // Tiles live in a data subfolder of the pyramid path, while the definition files are
            // written to the path itself; each shared cache goes through an explicit cast, which
            // throws if it is of another type.
            if (pyramidType == PyramidType.GrayScaleAdditive)
                tileProvider = new Common.GrayscaleTileImageProvider(Path.Combine(pyramidLocation, "data"),
                    pyramidParameters.TileSize,
                    pyramidParameters.FilePathTemplate, (Common.PerseusBitmapCache)pyramidImageCache.SharedTileImageCache8B, false);
            else
                tileProvider = new Common.PerseusTileImageProvider(Path.Combine(pyramidLocation, "data"),
                    pyramidParameters.TileSize,
                    pyramidParameters.FilePathTemplate, (Common.PerseusBitmapCache)pyramidImageCache.SharedTileImageCache32B, false);

            var pyramid = new ImagePyramid(pyramidParameters.TileSize, pyramidParameters.ImagePos,
                pyramidParameters.ImageSize, pyramidParameters.Step, tileProvider)
            {
                PhysicalSize = pyramidParameters.PhysicalSize, PixelSize = pyramidParameters.PixelSize
            };
            WritePyramidParameters(pyramidLocation, pyramid);

            return pyramid;
        }

        public static ImagePyramid.PyramidParameters GetPyramidParameters(string pyramidLocation)
        {
            // Reads and writes both run under the invariant culture block, so the definition files
            // are formatted and parsed the same way on any machine locale.
            using (CultureBlock.UseInvariantCulture())
            {
                return ImagePyramid.ReadDefinitionFile(pyramidLocation);
            }
        }

        private static void WritePyramidParameters(string pyramidLocation, ImagePyramid imagePyramid)
        {
            using (CultureBlock.UseInvariantCulture())
            {
                imagePyramid.WriteDefinitionFiles(pyramidLocation);
            }
        }
        #endregion
    }
}
