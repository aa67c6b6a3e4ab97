/*
 * Three emission-control event codes, 101 to 103; nothing is numbered below 101.
 */
namespace xTInternal
{
    public enum _enEmissionControlEventIDs : int
    {
        event_EmissionControl_OnEmissionStateChanged = 101,
        event_EmissionControl_OnProgressUpdate = 102,
        event_EmissionControl_OnStartableChanged = 103
    }
}
