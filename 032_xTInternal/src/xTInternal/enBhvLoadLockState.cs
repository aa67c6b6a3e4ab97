/*
 * Twenty-eight load-lock states numbered 0 to 27 without gaps, with Unknown at 0 and therefore the
 * default.
 */
namespace xTInternal
{
    public enum enBhvLoadLockState : int
    {
        enBhvLoadLockStateUnknown = 0,
        enBhvLoadLockStateIndeterminate = 1,
        enBhvLoadLockStateDetermining = 2,
        enBhvLoadLockStateUnloadedClamped = 3,
        enBhvLoadLockStateUnloadedClamping = 4,
        enBhvLoadLockStateUnloadedUnclamped = 5,
        enBhvLoadLockStateUnloadedUnclamping = 6,
        enBhvLoadLockStateLoaded = 7,
        enBhvLoadLockStateLoading = 8,
        enBhvLoadLockStateUnloading = 9,
        enBhvLoadLockStateOffline = 10,
        enBhvLoadLockStateService = 11,
        /// <summary>
        /// The digits in the error names are not their values: Error01 is 12, Error10 is 13 and
        /// Error60 is 18, so code must use the members rather than numbers built from the names.
        /// </summary>
        enBhvLoadLockStateError01 = 12,
        enBhvLoadLockStateError10 = 13,
        enBhvLoadLockStateError20 = 14,
        enBhvLoadLockStateError30 = 15,
        enBhvLoadLockStateError40 = 16,
        enBhvLoadLockStateError50 = 17,
        enBhvLoadLockStateError60 = 18,
        /// <summary>
        /// The recovering, enabling and capsule states follow on at 19 to 27.
        /// </summary>
        enBhvLoadLockStateRecovering10Load = 19,
        enBhvLoadLockStateRecovering10Unload = 20,
        enBhvLoadLockStateRecovering20Arm = 21,
        enBhvLoadLockStateRecovering20Clamp = 22,
        enBhvLoadLockStateEnabling20Arm = 23,
        enBhvLoadLockStatePreparingCapsuleOpen = 24,
        enBhvLoadLockStatePreparingCapsuleClose = 25,
        enBhvLoadLockStateWaitingForCapsuleOpen = 26,
        enBhvLoadLockStateCapsuleOpened = 27
    }
}
