namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enPatternPointsEventIDs
    {
        /// <summary>
        /// The X and Y position changes raise separate events, so a move on both axes can produce
        /// two events.
        /// </summary>
        event_OnPatternPointsAdded = 1,
        event_OnPatternPointsRemoved = 2,
        event_OnPatternPointsPositionXChanged = 3,
        event_OnPatternPointsPositionYChanged = 4
    }
}
