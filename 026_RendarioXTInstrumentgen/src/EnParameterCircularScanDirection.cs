namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the scanning direction
    /// of the IPatternEBSP2D::circularSectorDwell property
    /// </summary>
    public enum enParameterCircularScanDirection
    {
        /// <summary>
        /// OuterToInner is 0 and the default, as marked.
        /// </summary>
        enParameterCircularScanDirectionOuterToInner, // default
        enParameterCircularScanDirectionInnerToOuter,
        enParameterCircularScanDirectionDynamicInnerToOuter
    }
}
