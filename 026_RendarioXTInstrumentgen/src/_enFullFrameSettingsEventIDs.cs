/*
 * Gives the full frame resolution change event the ID 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enFullFrameSettingsEventIDs {
        event_FullFrameSettings_ResolutionChanged = 1,
    }
}
