/*
 * Gives the external mode resolution change event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enExternalModeSettingsEventIDs {
        event_ExternalModeSettings_ResolutionChanged = 1,
    }
}
