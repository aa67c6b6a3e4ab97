namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scan direction
    /// of the enumeration optional value
    /// of the IPattern2D::scanDirection property
    /// </summary>
    public enum enParameterScanDirection
    {
        /// <summary>
        /// TopToBottom is 0 and the default; this order differs from the rectangular scan direction
        /// enum, so values can't be cast between them.
        /// </summary>
        enParameterScanDirectionTopToBottom, // default
        enParameterScanDirectionBottomToTop,
        enParameterScanDirectionLeftToRight,
        enParameterScanDirectionRightToLeft,
        enParameterScanDirectionDynamicTopToBottom,
        enParameterScanDirectionDynamicLeftToRight,
        enParameterScanDirectionDynamicAllDirections
    }
}
