/*
 * Twenty stage-movement event codes numbered 1 to 20 without gaps or repeats. The touch-alarm
 * variants at 16 to 18 sit apart from event_TouchAlarm at 6, so any test for touch alarms by value
 * would need 6 and 16 to 18.
 */
namespace xTInternal
{
    public enum enMdlMoveExecutiveEventID : int
    {
        event_StageMoving = 1,
        event_PositionChanged = 2,
        event_StagePositionChanged = 3,
        event_UserLimitsChanged = 4,
        event_StageAvailable = 5,
        event_TouchAlarm = 6,
        event_StateChanged = 7,
        event_PositioningError = 8,
        event_ProgressUpdate = 9,
        event_PositioningIdle = 10,
        event_ApproachingUserLimit = 11,
        event_ReachedUserLimit = 12,
        event_HeightMapChanged = 13,
        event_ActiveStageChanged = 14,
        event_TransformChanged = 15,
        event_TouchAlarmGround = 16,
        event_TouchAlarmPC = 17,
        event_TouchAlarmPNC = 18,
        event_MoveWarningChanged = 19,
        event_MessageNotification = 20
    }
}
