/*
 * Pattern types, numbered implicitly from Line at 0 to Polygon at 10.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// enumerates the different pattern types.
    /// </summary>
    public enum enPatternType
    {
        enPatternTypeLine,
        enPatternTypePolyLine,
        enPatternTypeCircle,
        enPatternTypeRectangle,
        enPatternTypeCCS,
        enPatternTypeRCS,
        enPatternTypeBitmap,
        enPatternTypeTriangle,
        /// <summary>
        /// Group is 8 and StreamFile is 9; Polygon comes after them at 10, not next to PolyLine at
        /// 1.
        /// </summary>
        enPatternTypeGroup,
        enPatternTypeStreamFile,
        enPatternTypePolygon
    }
}
