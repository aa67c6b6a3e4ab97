/*
 * Holds a single identifier, value 1, for a pattern engines state change.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enPatternEnginesEventIDs
    {
        event_PatternEnginesStateChanged = 1
    }
}
