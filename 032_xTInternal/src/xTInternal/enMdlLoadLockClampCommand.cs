/*
 * Four clamp commands 0 to 3, with Unclamp at 0 and therefore the default.
 */
namespace xTInternal
{
    public enum enMdlLoadLockClampCommand : int
    {
        enMdlLoadLockClampCommand_Unclamp = 0,
        enMdlLoadLockClampCommand_Clamp = 1,
        enMdlLoadLockClampCommand_EmergencyStop = 2,
        enMdlLoadLockClampCommand_RecoverToUnclamp = 3
    }
}
