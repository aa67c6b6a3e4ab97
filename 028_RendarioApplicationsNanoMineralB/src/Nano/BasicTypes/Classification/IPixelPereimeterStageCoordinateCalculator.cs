using System.Drawing;

namespace Nano.BasicTypes.Classification
{
    /// <summary>
    /// Interface to abstract access to the 5 pixel inset standard stage coordinate calculation to obtain the centroid particle given a closed perimeter as a point array
    /// </summary>
    public interface IPixelPereimeterStageCoordinateCalculator
    {
        /// <summary>
        /// An unit / pass through implementation.
        /// </summary>
        bool IsNullTransform { get; }
        /// <summary>
        /// Figure out the middle of the particle as an averaging on the x and y axis
        /// </summary>
        StageCentroidCoordinates GetStageCentroidFromPixelPerimeter(Point[] pixelPerimeter);
    }
}
