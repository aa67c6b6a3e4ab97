namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Events of the ILiveEdsSource interface
    /// </summary>
    public enum enLiveEdsSourceEvents   
    {
        /// <summary>
        /// Event ids start at 1 so that 0 is never a valid event.
        /// </summary>
        event_LiveEdsSource_StateChanged = 1
    }
}
