/*
 * Six clamp states 0 to 5; Initializing is the default, and HardwareError takes 5, as in the arm
 * state enum.
 */
namespace xTInternal
{
    public enum enMdlLoadLockClampState : int
    {
        enMdlLoadLockClampState_Initializing = 0,
        enMdlLoadLockClampState_Unclamped = 1,
        enMdlLoadLockClampState_Clamped = 2,
        enMdlLoadLockClampState_Unclamping = 3,
        enMdlLoadLockClampState_Clamping = 4,
        enMdlLoadLockClampState_HardwareError = 5
    }
}
