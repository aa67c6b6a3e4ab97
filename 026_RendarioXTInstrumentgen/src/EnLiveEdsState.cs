namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Current state of the live eds source
    /// </summary>
    public enum enLiveEdsState   
    {
        /// <summary>
        /// Idle is 0 and therefore the default for an unset field.
        /// </summary>
        enIdle,         
        enDisabled,     
        enAcquiring     
    }
}
