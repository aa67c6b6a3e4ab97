namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// OmniProbe operation states.
    /// Used in nOmniProbe
    /// </summary>
    public enum enOmniProbeState
    {
        /// <summary>
        /// Offline is 0 and the default.
        /// </summary>
        enOmniProbeStateOffline,  
        enOmniProbeStateDisabled,  
        enOmniProbeStateInserted,  
        enOmniProbeStateRetracted  
    }
}
