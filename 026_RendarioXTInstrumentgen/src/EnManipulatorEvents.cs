namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the manipulator interface
    /// </summary>
    public enum enManipulatorEvents
    {
        /// <summary>
        /// Ids are offset by 200, giving 201 to 203.
        /// </summary>
        ManipulatorPositionChanged = 200 + 1,
        ManipulatorProcessingStateChanged = 200 + 2,
        ManipulatorFunctionalityStateChanged = 200 + 3
    }
}
