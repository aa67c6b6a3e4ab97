/*
 * Four HV module event codes numbered 1 to 4; the default 0 names none of them.
 */
namespace xTInternal
{
    public enum enBhvFibGunHVModuleEvent : int
    {
        event_BhvFibGunHVModule_VSenseChanged = 1,
        event_BhvFibGunHVModule_ISenseChanged = 2,
        event_BhvFibGunHVModule_EnabledChanged = 3,
        event_BhvFibGunHVModule_SetPointChanged = 4
    }
}
