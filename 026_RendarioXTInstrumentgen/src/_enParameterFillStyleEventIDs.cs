/*
 * Holds a single identifier, value 1, for a fill style value change.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enParameterFillStyleEventIDs
    {
        event_OnParameterFillStyleValueChanged = 1
    }
}
