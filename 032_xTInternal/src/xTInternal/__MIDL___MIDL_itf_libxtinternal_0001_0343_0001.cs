/*
 * Gives four eventTR_ codes the values 100 to 103, clear of the 1 to 8 range used by the other
 * eventTR_ enum.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0343_0001 : int
    {
        eventTR_ActiveErrorCodeChanged = 100,
        eventTR_ActiveRecoveryStepIdChanged = 101,
        eventTR_ActiveRecoveryStepRunningChanged = 102,
        eventTR_RecoveryNextStepStartableChanged = 103
    }
}
