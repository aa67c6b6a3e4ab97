/*
 * Reduced area settings identifiers: a resolution change is 1 and a position change is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enReducedAreaSettingsEventIDs
    {
        event_ReducedAreaSettings_ResolutionChanged = 1,
        event_ReducedAreaSettings_PositionChanged = 2
    }
}
