/*
 * Describes where each tile of a stitched image sits and which tile displays each pixel. A Tile
 * holds its grid id and its rectangle in stitched coordinates. The constructor builds a TileInfo
 * for every tile in parallel. Each TileInfo works out the part of its rectangle it alone shows:
 * the rectangle is clipped to the image bounds, minus the tiles that compare lower. The lookup
 * methods search these TileInfo objects by id, by pixel or by rectangle, and they convert between
 * tile-local and global coordinates.
 */
using Nano.Utils.Common;
using Nano.Utils.Common.Disposable;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public class StitchInformation : IStitchInformation
    {
        public class Tile
        {
            public Point TileId { get; private set; }
            public Rectangle Region { get; private set; }

            public Tile(Point tileId, Point stitchedPosition, Size size) : this(tileId, new Rectangle(stitchedPosition, size))
            {
            }

            [JsonConstructor]
            public Tile(Point tileId, Rectangle region)
            {
                TileId = tileId;
                Region = region;
            }
        }

        public interface ITile
        {
            Point TileId { get; }

            Point GlobalPositionFromPositionWithinTile(Point positionWithinTile);
            Rectangle GlobalPositionFromPositionWithinTile(Rectangle regionWithinTile);
            Point PositionWithinTileFromGlobalPosition(Point globalPosition);
            bool PixelBelongsToTile(Point globalPosition);
            IImageRegion GetVisibleRegion(Rectangle regionWithinTile);
            bool TileIntersectsRectangle(Rectangle rectangle);
        }

        private class TileInfo : ITile
        {
            private readonly Tile _tile;
            private readonly ImageRegion _displayRegion;

            public TileInfo(Tile tile, Rectangle stitchedImageBounds, IEnumerable<StitchInformation.Tile> allTiles)
            {
                _tile = tile;

                var tileIdComparer = new PointComparerYThenX();
                // Only tiles that compare lower than this one under PointComparerYThenX are cut
                // away, so shared pixels stay with the lower-comparing tile.
                var overlapTiles = allTiles.Where(ot => tileIdComparer.Compare(tile.TileId, ot.TileId) > 0).ToList();
                // Region is a disposable GDI+ object and is only needed long enough to produce the
                // rectangle list.
                using (var workingRegion = new Region(_tile.Region))
                {
                    // Clipping drops any part of the tile that lies outside the stitched image.
                    workingRegion.Intersect(stitchedImageBounds);
                    foreach (var overlap in overlapTiles)
                    {
                        workingRegion.Exclude(overlap.Region);
                    }

                    // one or more intersected rectangles (truncated from RectangleF to Rectangle)
                    List<Rectangle> displayRectangles = workingRegion.GetRegionScans(new System.Drawing.Drawing2D.Matrix()).Select(Rectangle.Truncate).ToList();

                    // The display region can be empty when the whole tile is covered by lower
                    // tiles or lies outside the image.
                    _displayRegion = new ImageRegion(displayRectangles.Select(a => new RegionSegment(a)).ToList());
                }
            }

            public Point TileId => _tile.TileId;

            public Point GlobalPositionFromPositionWithinTile(Point positionWithinTile)
            {
                // Local to global adds the tile's top-left corner; for example, local (10, 5) in a
                // tile at (512, 0) maps to global (522, 5).
                Point tileOffset = _tile.Region.Location;
                return new Point(positionWithinTile.X + tileOffset.X, positionWithinTile.Y + tileOffset.Y);
            }

            public Rectangle GlobalPositionFromPositionWithinTile(Rectangle regionWithinTile)
            {
                // Only the location is shifted, and the size carries over unchanged.
                return new Rectangle(GlobalPositionFromPositionWithinTile(regionWithinTile.Location), regionWithinTile.Size);
            }

            public Point PositionWithinTileFromGlobalPosition(Point globalPosition)
            {
                Point tileOffset = _tile.Region.Location;
                return new Point(globalPosition.X - tileOffset.X, globalPosition.Y - tileOffset.Y);
            }

            /// <summary>
            /// The test runs against the display region, not the full tile rectangle, so an
            /// overlapped pixel belongs only to the tile that keeps it.
            /// </summary>
            public bool PixelBelongsToTile(Point globalPosition)
            {
                return _displayRegion.Includes(globalPosition);
            }

            public bool TileIntersectsRectangle(Rectangle rectangle)
            {
                return _displayRegion.Intersects(rectangle);
            }
            public IImageRegion GetVisibleRegion(Rectangle regionWithinTile)
            {
                Rectangle globalizedRegion = GlobalPositionFromPositionWithinTile(regionWithinTile);
                // The requested rectangle is moved into global coordinates and then cut down to
                // what this tile displays.
                return _displayRegion.Intersect(globalizedRegion);
            }

        }

        public Size StitchedImageSize { get; private set; }

        [JsonIgnore]
        public Rectangle StitchedImageBounds => new Rectangle(new Point(0, 0), StitchedImageSize);

        public IReadOnlyList<Tile> Tiles { get; private set; }
        /// <summary>
        /// Tile ids count from zero, so the largest X plus one gives the column count, and Max
        /// throws on an empty tile list.
        /// </summary>
        public int HorizontalTiles => Tiles.Select(t => t.TileId.X).Max() + 1;
        public int VerticalTiles => Tiles.Select(t => t.TileId.Y).Max() + 1;

        [JsonIgnore]
        public IReadOnlyDictionary<Point, ITile> TilesById { get; private set; }

        /// <summary>
        /// Reports the size of the first tile, and First throws when there are no tiles.
        /// </summary>
        public Size StitchedTileSize => Tiles.First().Region.Size;

        public StitchInformation(Size stitchedImageSize, IEnumerable<Tile> tiles)
        {
            StitchedImageSize = stitchedImageSize;
            var tileList = tiles.ToList();
            // Tiles must be set before BuildTilesById runs, because every TileInfo reads Tiles and
            // StitchedImageBounds.
            Tiles = tileList;
            TilesById = BuildTilesById(tileList);
        }

        private IReadOnlyDictionary<Point, ITile> BuildTilesById(List<Tile> tiles)
        {
            var lookup = new ConcurrentDictionary<Point, ITile>();
            // A ThreadPriorityIdle object is created for each worker at lowest priority and
            // disposed when that worker finishes.
            Parallel.For(0, tiles.Count, new ParallelOptions() { MaxDegreeOfParallelism = Environment.ProcessorCount },
                () => new ThreadPriorityIdle(ThreadPriority.Lowest),
                (i, loopState, tp) =>
                {

                    Point id = tiles[i].TileId;
                    var tileInfo = new TileInfo(tiles[i], StitchedImageBounds, Tiles);
                    // Tiles with duplicate ids overwrite one another, and since the loop runs in
                    // parallel, which one survives is not fixed.
                    lookup.AddOrUpdate(id, tileInfo, (p, t) => tileInfo);

                    return tp;
                },
                tp => tp.Dispose());
            
            return lookup;

        }

        public ITile GetTileContaining(Point globalPosition)
        {
            // SingleOrDefault returns null when no tile displays the pixel and throws if more than
            // one does.
            return TilesById.Values.SingleOrDefault(t => t.PixelBelongsToTile(globalPosition));
        }

        public List<ITile> GetTilesIntersecting(Rectangle globalRectangle)
        {
            return TilesById.Values.Where(t => t.TileIntersectsRectangle(globalRectangle)).ToList();
        }

        public IImageRegion GetImageRegion(MeasuredPoint measuredPoint)
        {
            return GetImageRegion(measuredPoint.TileId, measuredPoint.RepresentedRegion);
        }

        public IImageRegion GetImageRegion(Point tileId, Rectangle representedRegion)
        {
            // An unknown tile id makes the indexer throw KeyNotFoundException.
            ITile measurementTile = TilesById[tileId];
            return measurementTile.GetVisibleRegion(representedRegion);
        }
    }
}
