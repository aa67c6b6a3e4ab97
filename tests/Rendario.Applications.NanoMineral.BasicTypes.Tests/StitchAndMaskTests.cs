/*
 * Checks how StitchInformation decides which tile owns a pixel, and how MeasuredPoint treats its
 * mask. The grid has 2x2 tiles of 512 pixels placed 500 apart in a 1012-pixel image, so
 * neighbouring tiles overlap by 12 pixels. The tiles are listed out of order to show that
 * ownership follows tile id in row order, not list position. The mask tests build points that set
 * only a region and a mask.
 */
using System;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Xunit;

namespace Rendario.Applications.NanoMineral.BasicTypes.Tests
{
    /// <summary>
    /// Tile ownership where stitched tiles overlap, and the edge cases of a measured point's mask.
    /// </summary>
    public class StitchAndMaskTests
    {
        private static StitchInformation TwoByTwo()
        {
            // Tile ids are (column, row): tile (1,0) starts at x 500, y 0. Each tile covers its
            // origin up to origin plus 511.
            return new StitchInformation(new Size(1012, 1012), new[]
            {
                new StitchInformation.Tile(new Point(1, 1), new Point(500, 500), new Size(512, 512)),
                new StitchInformation.Tile(new Point(0, 1), new Point(0, 500), new Size(512, 512)),
                new StitchInformation.Tile(new Point(1, 0), new Point(500, 0), new Size(512, 512)),
                new StitchInformation.Tile(new Point(0, 0), new Point(0, 0), new Size(512, 512)),
            });
        }

        [Fact]
        public void An_overlapping_pixel_belongs_to_the_tile_first_in_row_order()
        {
            StitchInformation stitch = TwoByTwo();

            // (505,505) lies in all four tiles, and (0,0) owns it as the first in row order.
            Assert.Equal(new Point(0, 0), stitch.GetTileContaining(new Point(505, 505)).TileId);
            // y 515 is past tile (0,0)'s last row of 511, so tile (0,1) owns the point.
            Assert.Equal(new Point(0, 1), stitch.GetTileContaining(new Point(10, 515)).TileId);
            // 512 is past the last pixel of every other tile, so only tile (1,1) holds it.
            Assert.Equal(new Point(1, 1), stitch.GetTileContaining(new Point(512, 512)).TileId);
            // x 1012 is one past the image's last column, so no tile holds the point.
            Assert.Null(stitch.GetTileContaining(new Point(1012, 10)));
        }

        [Fact]
        public void A_later_tile_sees_only_the_part_no_earlier_tile_owns()
        {
            // The rectangle is local to tile (1,0), which makes it global x 500 to 519. Tile (0,0)
            // owns x 500 to 511, so the visible part is x 512 to 519, a width of 8.
            IImageRegion visible = TwoByTwo().GetImageRegion(new Point(1, 0), new Rectangle(0, 0, 20, 20));

            Assert.Equal(new[] { new Rectangle(512, 0, 8, 20) }, System.Linq.Enumerable.Select(visible.IncludedAreas, s => s.Bounds));
        }

        private static MeasuredPoint WithMask(Rectangle region, byte[,,] mask)
        {
            // The point's location equals its region's location; all other values are null or
            // zero.
            return MeasuredPoint.CreateNew(Point.Empty, region.Location, region, mask, null, 0, 0, 0);
        }

        [Fact]
        public void A_mask_without_zeros_or_without_size_is_not_stored_and_everything_is_inside()
        {
            var full = new byte[2, 4, 1];
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 4; x++)
                    full[y, x, 0] = 1;

            // A null mask, a zero-size mask and a mask with no zero cell should store nothing, and
            // every point then counts as inside, even (100,100) far outside the region.
            foreach (byte[,,] mask in new[] { null, new byte[0, 0, 0], full })
            {
                MeasuredPoint point = WithMask(new Rectangle(0, 0, 4, 2), mask);
                Assert.Null(point._rawMaskData);
                Assert.Null(point.RepresentedRegionMask);
                Assert.True(point.InsideMask(new Point(100, 100)));
            }
        }

        [Fact]
        public void A_mask_must_have_one_band_and_the_region_s_height()
        {
            // Masks are indexed [y, x, band]. Two bands are rejected, and so are 3 rows for a
            // region 2 high.
            Assert.Throws<ArgumentOutOfRangeException>(() => WithMask(new Rectangle(0, 0, 4, 2), new byte[2, 4, 2]));
            Assert.Throws<ArgumentOutOfRangeException>(() => WithMask(new Rectangle(0, 0, 4, 2), new byte[3, 4, 1]));
        }

        [Fact]
        public void Mask_points_are_relative_to_the_region_and_outside_it_nothing_is_inside()
        {
            var mask = new byte[2, 3, 1];
            // Only row 1, column 2 is set. With the region at (10,20), that cell is the global
            // point (12,21).
            mask[1, 2, 0] = 255;
            MeasuredPoint point = WithMask(new Rectangle(10, 20, 3, 2), mask);

            Assert.True(point.InsideMask(new Point(12, 21)));
            // (11,21) maps to a zero cell, (9,21) is left of the region, and (12,22) is below its
            // last row of 21.
            Assert.False(point.InsideMask(new Point(11, 21)));
            Assert.False(point.InsideMask(new Point(9, 21)));
            Assert.False(point.InsideMask(new Point(12, 22)));
        }
    }
}
