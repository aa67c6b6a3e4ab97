namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// This enumeration defines the possible states of the retractable stem
    /// </summary>
    public enum enRetractableStemState   
    {
        /// <summary>
        /// Unknown is 0; the order differs from the other retractable enums.
        /// </summary>
        enRetractableStemStateUnknown,
        enRetractableStemStateInserting,
        enRetractableStemStateRetracting,
        enRetractableStemStateInserted,
        enRetractableStemStateRetracted,
        enRetractableStemStateError,
        enRetractableStemStateFatalError,
        enRetractableStemStateOffline
    }
}
