namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Types of manipulator needles.
    /// </summary>
    public enum enManipulatorNeedleType
    {
        /// <summary>
        /// Does not rotate when inserted (similar to a pick)
        /// </summary>
        enManipulatorNonRotationalNeedle = 0,  

        /// <summary>
        /// Rotates when inserted (similar to end effector)
        /// </summary>
        enManipulatorRotationalNeedle = 1  
    }
}
