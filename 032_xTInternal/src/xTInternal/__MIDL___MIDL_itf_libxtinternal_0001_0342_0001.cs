/*
 * Numbers eight eventTR_ codes from 1 to 8 without gaps; the eventTR_ enum that starts at 100
 * never overlaps this range.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0342_0001 : int
    {
        eventTR_LoadLockStateChanged = 1,
        eventTR_LoadLockRunningActionChanged = 2,
        eventTR_CommandStartableChanged = 3,
        eventTR_SequenceStarted = 4,
        eventTR_SequenceFinished = 5,
        eventTR_SequenceStepStarted = 6,
        eventTR_SequenceStepFinished = 7,
        eventTR_SequenceStepSubStateChanged = 8
    }
}
