namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Event enumeration
    /// </summary>
    public enum enTouchAlarmStateEventIDs
    {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        event_ITouchAlarmState_Changed
    }
}
