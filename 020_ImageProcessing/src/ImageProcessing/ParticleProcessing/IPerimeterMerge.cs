using System.Collections.Generic;
using System.Drawing;

namespace ImageProcessing.ParticleProcessing
{
    /// <summary>
    /// Merges several fragment perimeters into one outline.
    /// </summary>
    public interface IPerimeterMerge
    {
        /// <summary>
        ///     The maximum image pixel count we will allow for the merge. If this is breached, the original perimeters will be
        ///     returned.
        /// </summary>
        int MaximumImagePixelCount { get; set; }

        /// <summary>
        ///     Joins arbitrary perimeters (clockwise or anticlockwise) by joining them to focused particle fragment. The steps,
        ///     after joining, are: fill_holes(shape1+shape2), then shape_of_filled_in_pixels-shape1, then mask
        ///     anti-clockwise-sort.
        /// </summary>
        /// <param name="particleFragmentPerimeters">The proposed merged perimeters</param>
        Point[] JoinPerimeters(ICollection<Point[]> particleFragmentPerimeters);
    }
}
