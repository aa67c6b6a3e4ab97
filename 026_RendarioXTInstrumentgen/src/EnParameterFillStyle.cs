namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes the fill style
    /// of the "fill shape type" enumeration optional
    /// value of IPattern2D::fillStyle property
    /// </summary>
    public enum enParameterFillStyle
    {
        /// <summary>
        /// Solid is 0 and the default.
        /// </summary>
        enParameterFillStyleSolid, // default
        enParameterFillStyleFrame
    }
}
