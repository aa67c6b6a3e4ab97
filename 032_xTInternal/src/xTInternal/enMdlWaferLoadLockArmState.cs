/*
 * Seven wafer-arm states 0 to 6; values 0 to 5 match enMdlLoadLockArmState by name, but 6 is
 * Disabled here and TadMode there.
 */
namespace xTInternal
{
    public enum enMdlWaferLoadLockArmState : int
    {
        enMdlWaferLoadLockArmState_Initializing = 0,
        enMdlWaferLoadLockArmState_AtHome = 1,
        enMdlWaferLoadLockArmState_AtEnd = 2,
        enMdlWaferLoadLockArmState_MovingToHome = 3,
        enMdlWaferLoadLockArmState_MovingToEnd = 4,
        enMdlWaferLoadLockArmState_HardwareError = 5,
        enMdlWaferLoadLockArmState_Disabled = 6
    }
}
