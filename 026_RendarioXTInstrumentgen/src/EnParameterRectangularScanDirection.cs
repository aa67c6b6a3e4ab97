/*
 * Scan directions for a rectangular dwell, numbered implicitly from zero.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scan direction of IPatternEBSP2D::rectangularDwell property
    /// </summary>
    public enum enParameterRectangularScanDirection
    {
        /// <summary>
        /// Here BottomToTop is 0 and TopToBottom is 1, the reverse of enParameterScanDirection, so
        /// casting a value between the two enums changes the direction.
        /// </summary>
        enParameterRectangularScanDirectionBottomToTop, // default
        enParameterRectangularScanDirectionTopToBottom,
        enParameterRectangularScanDirectionRightToLeft,
        enParameterRectangularScanDirectionLeftToRight,
        enParameterRectangularScanDirectionDynamicTopToBottom,
        enParameterRectangularScanDirectionDynamicLeftToRight,
        enParameterRectangularScanDirectionDynamicAllDirections,
        /// <summary>
        /// AlongLongEdge, at 7, has no counterpart in enParameterScanDirection.
        /// </summary>
        enParameterRectangularScanDirectionAlongLongEdge
    }
}
