namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// This enumeration defines the possible states of the retractable stem4
    /// </summary>
    public enum enRetractableStem4State
    {
        /// <summary>
        /// Unavailable is 0; insertion ends in one of two inserted states.
        /// </summary>
        enRetractableStem4StateUnavailable,
        enRetractableStem4StateRetracted,
        enRetractableStem4StateInserting,
        enRetractableStem4StateInsertedToStandard,
        enRetractableStem4StateInsertedToInLens,
        enRetractableStem4StateRetracting,
        enRetractableStem4StateError
    }
}
