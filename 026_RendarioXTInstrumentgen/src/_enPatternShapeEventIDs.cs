/*
 * Two pattern shape identifiers: an error is 1 and a state change is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enPatternShapeEventIDs
    {
        event_OnPatternShapeError = 1,
        event_OnPatternShapeStateChanged = 2
    }
}
