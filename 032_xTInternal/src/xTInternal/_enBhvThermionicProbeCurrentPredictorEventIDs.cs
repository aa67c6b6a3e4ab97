/*
 * Its only member is 0, so every default value equals it.
 */
namespace xTInternal
{
    public enum _enBhvThermionicProbeCurrentPredictorEventIDs : int
    {
        event_BhvThermionicProbeCurrentPredictorValueChanged = 0
    }
}
