namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Unqiue identifiers for event messages that are broadcast from the ISightPosition interface.
    /// </summary>
    public enum enSightPositionEventIDs
    {
        /// <summary>
        /// Ids start at 1.
        /// </summary>
        event_SightPosition_StateChanged = 1,
        event_SightPosition_ControllableChanged = 2,
        event_SightPosition_PositionChanged = 3
    }
}
