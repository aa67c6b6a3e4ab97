namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Generated from operation object interface and cdl for dotnet client builds 
    /// </summary>
    public enum _enLoadLockEventIDs
    {
        /// <summary>
        /// Values mirror the load lock interface definition; a new event must take the next unused
        /// number.
        /// </summary>
        event_LoadLockStateChanged = 1,
        event_LoadLockRunningActionChanged = 2,
        event_LoadLockNavCamReady = 3
    }
}
