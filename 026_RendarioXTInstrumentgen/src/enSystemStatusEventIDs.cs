namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the System Status Interface
    /// </summary>
    public enum enSystemStatusEventIDs
    {
        /// <summary>
        /// Ids start at 0.
        /// </summary>
        event_SystemStatusEvents_NodeStatusChanged = 0,
        event_SystemStatusEvents_NodeReasonChanged = 1
    }
}
