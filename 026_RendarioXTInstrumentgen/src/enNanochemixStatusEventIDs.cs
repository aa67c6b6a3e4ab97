/*
 * Event ids for nanochemix status broadcasts, with explicit values starting at 1.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;

    /// <summary>
    /// Events broadcasted by the INanochemixStatus interface.
    /// </summary>
    public enum enNanochemixStatusEventIDs
    {
        event_NanochemixStatus_StateChanged = 1,
        event_NanochemixStatus_PositionChanged= 2,
        event_NanochemixStatus_PIDRegulationStateChanged = 3,
        /// <summary>
        /// This member has no explicit value, so it takes the next one after 3, which is 4.
        /// </summary>
        event_NanochemixStatus_PumpPressureChanged
    }
}
