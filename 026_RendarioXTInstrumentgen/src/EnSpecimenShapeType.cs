namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the specimen (shape) type enumeration.
    /// </summary>
    public enum enSpecimenShapeType
    {
        /// <summary>
        /// Circle is 0 and the default.
        /// </summary>
        enSpecimenShapeCircle = 0,
        enSpecimenShapeQuarterCircle = 1,
        enSpecimenShapeSemiCircle = 2
    }
}
