using System.Drawing;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace NanoMineralModel.Measurements.Maps
{
    public static class TileXrayEnumerator
    {
        /// <summary>
        /// The region an X-ray of a tile stands for in the stitched image: the represented region
        /// (in the tile) where its tile owns the stitched pixels, and where a mask ([row, column,
        /// 0] over the represented region) is given, only its non-zero pixels.
        /// </summary>
        public static IImageRegion GetAdjustedImageRegion(Rectangle regionWithinTile, byte[,,] mask, Point tileId,
            StitchInformation stitchInformation)
        {
            var visible = stitchInformation.GetImageRegion(tileId, regionWithinTile);
            if (mask == null)
                return visible;

            var regionOrigin = stitchInformation.TilesById[tileId].GlobalPositionFromPositionWithinTile(regionWithinTile).Location;
            return new ImageRegion(visible.IncludedAreas.Select(segment =>
            {
                var pixels = new byte[segment.Bounds.Height, segment.Bounds.Width, 1];
                for (var y = 0; y < segment.Bounds.Height; y++)
                for (var x = 0; x < segment.Bounds.Width; x++)
                    pixels[y, x, 0] = mask[segment.Bounds.Top - regionOrigin.Y + y, segment.Bounds.Left - regionOrigin.X + x, 0];
                return new RegionSegment(segment.Bounds, pixels);
            }).ToList());
        }
    }
}
