namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Event ids of the SampleControl2 interface
    /// </summary>
    public enum enSampleControl2Events
    {
        /// <summary>
        /// Offset by 800, giving 831 to 834; matches the SampleControl ids plus
        /// AllowedPositionsChanged.
        /// </summary>
        enSampleControl2Events_AvailableSamplesChanged = 800 + 31,
        enSampleControl2Events_ActiveSampleChanged = 800 + 32,
        enSampleControl2Events_AllowedSamplesChanged = 800 + 33,
        enSampleControl2Events_AllowedPositionsChanged = 800 + 34
    }
}
