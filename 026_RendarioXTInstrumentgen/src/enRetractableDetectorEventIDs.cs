namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the Retractable Detector Interface
    /// </summary>
    public enum enRetractableDetectorEventIDs
    {
        /// <summary>
        /// Detector event ids start at 0; the first three match the retractable device ids, plus
        /// ConnectedChanged at 3.
        /// </summary>
        event_RetractableDetector_StateChanged = 0,
        event_RetractableDetector_InsertAllowedChanged = 1,
        event_RetractableDetector_RetractAllowedChanged = 2,
        event_RetractableDetector_ConnectedChanged = 3
    }
}
