namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Declared state values indicating that there is a touch alarm or not.
    /// </summary>
    public enum enTouchAlarmState
    {
        /// <summary>
        /// NoTouchAlarm is 0, so an unset value reads as no alarm.
        /// </summary>
        enTouchAlarmStateNoTouchAlarm,
        enTouchAlarmStateTouchAlarmCausedByBulkStage,
        enTouchAlarmStateTouchAlarmCausedByManipulator,
        enTouchAlarmStateTouchAlarmCausedByMGIS,
        enTouchAlarmStateTouchAlarmCausedByGIS,
        enTouchAlarmStateTouchAlarmCausedByBIPS
    }
}
