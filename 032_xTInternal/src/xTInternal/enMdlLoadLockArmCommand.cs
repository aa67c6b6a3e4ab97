/*
 * Six arm commands 0 to 5; EmergencyStop is 2 here but 5 in enMdlWaferLoadLockArmCommand, so
 * numeric values cannot be passed between the two.
 */
namespace xTInternal
{
    public enum enMdlLoadLockArmCommand : int
    {
        enMdlLoadLockArmCommand_MoveToHome = 0,
        enMdlLoadLockArmCommand_MoveToEnd = 1,
        enMdlLoadLockArmCommand_EmergencyStop = 2,
        enMdlLoadLockArmCommand_RecoverToHome = 3,
        enMdlLoadLockArmCommand_LockAtHome = 4,
        enMdlLoadLockArmCommand_UnlockAtHome = 5
    }
}
