/*
 * Nine arm states numbered 0 to 8; Initializing is 0 and so the default, while TadMode,
 * LockedAtHome and SensorDetection follow HardwareError at 6 to 8.
 */
namespace xTInternal
{
    public enum enMdlLoadLockArmState : int
    {
        enMdlLoadLockArmState_Initializing = 0,
        enMdlLoadLockArmState_AtHome = 1,
        enMdlLoadLockArmState_AtEnd = 2,
        enMdlLoadLockArmState_MovingToHome = 3,
        enMdlLoadLockArmState_MovingToEnd = 4,
        enMdlLoadLockArmState_HardwareError = 5,
        enMdlLoadLockArmState_TadMode = 6,
        enMdlLoadLockArmState_LockedAtHome = 7,
        enMdlLoadLockArmState_SensorDetection = 8
    }
}
