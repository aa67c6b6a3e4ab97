namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the interface in the class i: Positioning
    /// </summary>
    public enum enPositioning2Events
    {
        /// <summary>
        /// Ids are offset by 8964, giving 8965 and 8966.
        /// </summary>
        Positioning2StateChanged = 8964 + 1,

        /// <summary>
        /// notification that the binary message was sent by the MTU device
        /// </summary>
        NewPositioningBinaryMessage = 8964 + 2
    }
}
