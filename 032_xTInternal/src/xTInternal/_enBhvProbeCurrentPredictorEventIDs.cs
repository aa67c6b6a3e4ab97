/*
 * One event code with value 1, leaving the default 0 unnamed.
 */
namespace xTInternal
{
    public enum _enBhvProbeCurrentPredictorEventIDs : int
    {
        event_BhvProbeCurrentPredictorValueChanged = 1
    }
}
