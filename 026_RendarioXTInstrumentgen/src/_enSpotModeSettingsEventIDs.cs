/*
 * Holds a single identifier, value 1, for a spot mode position change.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enSpotModeSettingsEventIDs
    {
        event_SpotModeSettings_PositionChanged = 1
    }
}
