/*
 * Six wafer-arm commands 0 to 5; Enable and Disable take 2 and 3, which pushes EmergencyStop to 5.
 */
namespace xTInternal
{
    public enum enMdlWaferLoadLockArmCommand : int
    {
        enMdlWaferLoadLockArmCommand_MoveToHome = 0,
        enMdlWaferLoadLockArmCommand_MoveToEnd = 1,
        enMdlWaferLoadLockArmCommand_Enable = 2,
        enMdlWaferLoadLockArmCommand_Disable = 3,
        enMdlWaferLoadLockArmCommand_RecoverToHome = 4,
        enMdlWaferLoadLockArmCommand_EmergencyStop = 5
    }
}
