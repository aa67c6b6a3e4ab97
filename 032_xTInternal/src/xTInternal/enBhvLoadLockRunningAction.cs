/*
 * Fourteen load-lock actions numbered 0 to 13 with no gaps; None is 0, so the default value means
 * no running action.
 */
namespace xTInternal
{
    public enum enBhvLoadLockRunningAction : int
    {
        enBhvLoadLockRunningAction_None = 0,
        enBhvLoadLockRunningAction_PumpingLLChamber = 1,
        enBhvLoadLockRunningAction_VentingLLChamber = 2,
        enBhvLoadLockRunningAction_OpeningCLV = 3,
        enBhvLoadLockRunningAction_ClosingCLV = 4,
        enBhvLoadLockRunningAction_ArmExtending = 5,
        enBhvLoadLockRunningAction_ArmRetracting = 6,
        enBhvLoadLockRunningAction_Clamping = 7,
        enBhvLoadLockRunningAction_Unclamping = 8,
        enBhvLoadLockRunningAction_StageHoming = 9,
        enBhvLoadLockRunningAction_StageMoving = 10,
        /// <summary>
        /// The two recovery actions, 11 and 12, come after the motion actions, and
        /// VentingMainChamber takes the last value, 13, rather than sitting next to
        /// VentingLLChamber at 2.
        /// </summary>
        enBhvLoadLockRunningAction_ArmRecovering = 11,
        enBhvLoadLockRunningAction_ClampRecovering = 12,
        enBhvLoadLockRunningAction_VentingMainChamber = 13
    }
}
