namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Event ids of the SampleControl interface
    /// </summary>
    public enum enSampleControlEvents
    {
        /// <summary>
        /// Offset by 700, giving 731 to 733.
        /// </summary>
        enSampleControlEvents_AvailableSamplesChanged = 700 + 31,
        enSampleControlEvents_ActiveSampleChanged = 700 + 32,
        enSampleControlEvents_AllowedSamplesChanged = 700 + 33
    }
}
