namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Event enumeration
    /// </summary>
    public enum enRetractableStem4StateEventIDs
    {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        event_IRetractableStem4State_Changed
    }
}
