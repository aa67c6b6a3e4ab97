/*
 * Numbers nine positioning events with gaps: 1, 3, 5, 6, 10 and 13 are unused, so the values must
 * not be treated as consecutive.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enDBPositioningEventIDs {
        event_DBPositioning_PositionChanged = 2,
        event_DBPositioning_UserLimitsChanged = 4,
        event_DBPositioning_StateChanged = 7,
        event_DBPositioning_DBPositioningError = 8,
        event_DBPositioning_ProgressUpdate = 9,
        event_DBPositioning_ApproachingUserLimit = 11,
        event_DBPositioning_ReachedUserLimit = 12,
        event_DBPositioning_ActiveStageChanged = 14,
        event_DBPositioning_TransformChanged = 15,
    }
}
