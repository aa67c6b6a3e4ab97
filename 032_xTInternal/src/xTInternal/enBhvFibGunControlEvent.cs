/*
 * Three FIB gun control event codes, 1 to 3; zero is unnamed.
 */
namespace xTInternal
{
    public enum enBhvFibGunControlEvent : int
    {
        event_BhvFibGunControl_StateChanged = 1,
        event_BhvFibGunControl_MaintainWindowStatusChanged = 2,
        event_BhvFibGunControl_ErrorChanged = 3
    }
}
