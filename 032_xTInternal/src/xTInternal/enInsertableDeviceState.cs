/*
 * Six states 0 to 5 with Initiate as the default; unlike in enBhvRetractableDeviceState, Inserted
 * is 1 and Retracted is 2.
 */
namespace xTInternal
{
    public enum enInsertableDeviceState : int
    {
        enInsertableDeviceStateInitiate = 0,
        enInsertableDeviceStateInserted = 1,
        enInsertableDeviceStateRetracted = 2,
        enInsertableDeviceStateInserting = 3,
        enInsertableDeviceStateRetracting = 4,
        enInsertableDeviceStateError = 5
    }
}
