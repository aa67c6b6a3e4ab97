/*
 * Six states 0 to 5 with Unavailable as the default; the order differs from
 * enInsertableDeviceState, where Inserted is 1 rather than 3.
 */
namespace xTInternal
{
    public enum enBhvRetractableDeviceState : int
    {
        enBhvRetractState_Unavailable = 0,
        enBhvRetractState_Retracted = 1,
        enBhvRetractState_Inserting = 2,
        enBhvRetractState_Inserted = 3,
        enBhvRetractState_Retracting = 4,
        enBhvRetractState_Error = 5
    }
}
