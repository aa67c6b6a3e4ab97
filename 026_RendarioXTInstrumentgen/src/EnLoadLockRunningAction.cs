/*
 * Names the single load lock action in progress. The values are implicit, from None at 0, which is
 * also the default, to VentingMainChamber at 13.
 */
using System;
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Load Lock Running Action
    /// </summary>
    public enum enLoadLockRunningAction   
    {
        enLoadLockRunningAction_None,
        enLoadLockRunningAction_PumpingLLChamber,
        enLoadLockRunningAction_VentingLLChamber,
        enLoadLockRunningAction_OpeningCLV,
        enLoadLockRunningAction_ClosingCLV,
        enLoadLockRunningAction_ArmExtending,
        enLoadLockRunningAction_ArmRetracting,
        enLoadLockRunningAction_Clamping,
        enLoadLockRunningAction_Unclamping,
        enLoadLockRunningAction_StageHoming,
        enLoadLockRunningAction_StageMoving,
        /// <summary>
        /// The two recovery actions, ArmRecovering and ClampRecovering, take 11 and 12, after the
        /// normal pumping, venting, arm, clamp and stage moves at 1 to 10.
        /// </summary>
        enLoadLockRunningAction_ArmRecovering,
        enLoadLockRunningAction_ClampRecovering,
        enLoadLockRunningAction_VentingMainChamber        
    }
}
