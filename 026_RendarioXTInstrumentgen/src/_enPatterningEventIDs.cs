/*
 * Two patterning identifiers: a state change is 1 and an active engine change is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enPatterningEventIDs
    {
        event_PatterningStateChanged = 1,
        event_ActivePatternEngineChanged = 2
    }
}
