using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// An area of an image made of rectangular segments.
    /// </summary>
    public interface IImageRegion
    {
        IEnumerable<RegionSegment> IncludedAreas { get; }

        /// <summary>
        /// The smallest rectangle holding every segment; empty for a region without segments.
        /// </summary>
        Rectangle Bounds { get; }

        /// <summary>
        /// The same region moved by the offset, masks kept.
        /// </summary>
        IImageRegion Translate(Size offset);
    }

    /// <summary>
    /// One rectangle of an <see cref="IImageRegion"/>.
    /// </summary>
    public class RegionSegment
    {
        public RegionSegment(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public RegionSegment(Rectangle bounds, byte[,,] pixels)
            : this(bounds)
        {
            Pixels = pixels;
        }

        public Rectangle Bounds { get; }

        /// <summary>
        /// The mask of the pixels of Bounds that belong to the segment ([row, column, 0], non-zero
        /// inside); null when all of Bounds does.
        /// </summary>
        public byte[,,] Pixels { get; }
    }

    /// <summary>
    /// A region held as non-overlapping rectangles, as Region.GetRegionScans gives them.
    /// </summary>
    public class ImageRegion : IImageRegion
    {
        private readonly List<RegionSegment> _segments;

        public ImageRegion(List<RegionSegment> segments)
        {
            _segments = segments;
        }

        public IEnumerable<RegionSegment> IncludedAreas => _segments;

        public Rectangle Bounds => _segments.Count == 0
            ? Rectangle.Empty
            : _segments.Select(segment => segment.Bounds).Aggregate(Rectangle.Union);

        public IImageRegion Translate(Size offset)
        {
            return new ImageRegion(_segments.Select(segment =>
                new RegionSegment(new Rectangle(segment.Bounds.Location + offset, segment.Bounds.Size), segment.Pixels)).ToList());
        }

        public bool Includes(Point point)
        {
            return _segments.Any(segment => segment.Bounds.Contains(point));
        }

        public bool Intersects(Rectangle rectangle)
        {
            return _segments.Any(segment => segment.Bounds.IntersectsWith(rectangle));
        }

        /// <summary>
        /// The part of this region inside the rectangle; empty when they do not meet.
        /// </summary>
        public IImageRegion Intersect(Rectangle rectangle)
        {
            return new ImageRegion(_segments.Select(segment => Rectangle.Intersect(segment.Bounds, rectangle))
                                            .Where(r => r.Width > 0 && r.Height > 0)
                                            .Select(r => new RegionSegment(r))
                                            .ToList());
        }
    }
}
