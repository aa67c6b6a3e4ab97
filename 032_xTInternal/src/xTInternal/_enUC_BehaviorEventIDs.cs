/*
 * Five event codes numbered 1 to 5 in order, with zero left without a name.
 */
namespace xTInternal
{
    public enum _enUC_BehaviorEventIDs : int
    {
        event_UC_OnBeamModeChanged = 1,
        event_UC_OnBeamModeControllableChanged = 2,
        event_UC_OnBeamModeAllowedChanged = 3,
        event_UC_OnBeamModeDisallowedChanged = 4,
        event_UC_OnAutoModeChanged = 5
    }
}
