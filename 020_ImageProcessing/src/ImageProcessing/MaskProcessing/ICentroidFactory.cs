using System;
using System.Drawing;
using Rendario.Applications.NanoMineral.Report.Types;
using Nano.Utils.Common.Geometry;

namespace ImageProcessing.MaskProcessing
{
    /// <summary>
    /// Computes grain centroids from masks or from perimeters.
    /// </summary>
    public interface ICentroidFactory
    {
        /********************************************************
        * The function FindInteriorCentroid calculates the coordinates of a point inside an image that is the farthest from
        * any image boundery.First, the function erodes progressively the original mask, until no erodible pixel remains.
        * During this process we coun the non zero pixels in the erodeg mask and keep the count in an array. For example
        * lets say that the count is 4 in the 9th loop of the erodion. That means that the point we are looking for
        * remains for 9 loop.Now, since any non zero pixel can be selected if 9 counts are recorded we find the middle point of them. 
        * */
        Point FindInteriorCentroid(byte[,,] mask,
            byte[,,] bse,
            Size grainSize,
            MicronsPerPixel imageResolution);

        /// <summary>
        /// The function FindCentroid() calculates the centroid (the center of area) as well as the center of the surrounding rectangle.
        /// It calculates the average distance of the points in perimeter from the centroid as well as the distribution of the distances. 
        /// And finally, the function asks for the border - stand - on measure of it,that is if
        /// the grain touches the border of the tile or Particle boundaries.  
        /// </summary>
        /// <param name="perimeter">Map showing border of grain based on a directed graph.</param>
        /// <returns>
        /// "Pair of values:
        /// <list type="first">
        ///     > The exact calculated centroid, with fractions, 
        /// </list>
        /// <list type="second">
        ///     > "the image bounds parameters (Rectangle structure).
        /// </list>
        /// </returns>
        Tuple<PointDouble, Rectangle> FindCentroidFromPerimeter(Point[] perimeter);
    }
}
