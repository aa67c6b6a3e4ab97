namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the specimen (shape) type enumeration.
    /// </summary>
    public enum enSampleGeometryType
    {
        /// <summary>
        /// Polygon is 0 and the default.
        /// </summary>
        Polygon,
        Circle,
        CircularSector
    }
}
