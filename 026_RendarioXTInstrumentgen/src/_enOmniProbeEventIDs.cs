/*
 * Holds a single identifier, value 1, for an omni probe state change.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enOmniProbeEventIDs
    {
        event_OmniProbeStateChanged = 1
    }
}
