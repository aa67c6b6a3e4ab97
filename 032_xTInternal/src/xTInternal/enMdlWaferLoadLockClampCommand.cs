/*
 * Five clamp commands 0 to 4; Release is 0 and the default, and RecoverToRelease comes last.
 */
namespace xTInternal
{
    public enum enMdlWaferLoadLockClampCommand : int
    {
        enMdlWaferLoadLockClampCommand_Release = 0,
        enMdlWaferLoadLockClampCommand_Clamp = 1,
        enMdlWaferLoadLockClampCommand_Enable = 2,
        enMdlWaferLoadLockClampCommand_Disable = 3,
        enMdlWaferLoadLockClampCommand_RecoverToRelease = 4
    }
}
