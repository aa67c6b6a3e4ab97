namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Load Lock states. The actions of the arm are single steps i.e. clamping the sample
    /// opening/closing the capsule. They are visible as states as well as the recovery for these
    /// steps. Because of this required a high variety of states. Perhaps reducing the automatic
    /// recovery would also reduce the number of states.
    /// </summary>
    public enum enLoadLockState   
    {
        /// <summary>
        /// All states are numbered by position from 0, so Unknown is the default; inserting
        /// anywhere shifts every later value, including the error and recovery codes that follow.
        /// </summary>
        enLoadLockStateUnknown,
        enLoadLockStateIndeterminate,
        enLoadLockStateDetermining,
        enLoadLockStateUnloadedClamped,
        enLoadLockStateUnloadedClamping,
        enLoadLockStateUnloadedUnclamped,
        enLoadLockStateUnloadedUnclamping,
        enLoadLockStateLoaded,
        enLoadLockStateLoading,
        enLoadLockStateUnloading,
        enLoadLockStateOffline,         
        enLoadLockStateService,
        /// <summary>
        /// The digits in the error and recovery names are part of the name only; the numeric values
        /// come from their position.
        /// </summary>
        enLoadLockStateError01,
        enLoadLockStateError10,
        enLoadLockStateError20,
        enLoadLockStateError30,
        enLoadLockStateError40,
        enLoadLockStateError50,
        enLoadLockStateError60,
        enLoadLockStateRecovering10Load,
        enLoadLockStateRecovering10Unload,
        enLoadLockStateRecovering20Arm,
        enLoadLockStateRecovering20Clamp,
        enLoadLockStateEnabling20Arm,                    
        enLoadLockStatePreparingCapsuleOpen,
        enLoadLockStatePreparingCapsuleClose,
        enLoadLockStateWaitingForCapsuleOpen,
        enLoadLockStateCapsuleOpened,
        enLoadLockStateLoadPositionsInvalid,             
        enLoadLockStateSensorPositionsInvalid            
    }
}
