namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Describes how the shape's area is calculated
    /// if the shape type is arrayOfCircles.
    /// </summary>
    public enum enParameterAreaCalculation
    {
        /// <summary>
        /// Pattern is 0 and therefore the default.
        /// </summary>
        enParameterAreaCalculationPattern, // default
        enParameterAreaCalculationArray
    }
}
