/*
 * Numbers five filter events consecutively, from TypeChanged at 1 up to FilterRestarted at 5.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enFilterEventIDs {
        event_Filter_TypeChanged = 1,
        event_Filter_SettingsChanged = 2,
        event_Filter_NumberOfFramesChanged = 3,
        event_Filter_ControllableChanged = 4,
        event_Filter_FilterRestarted = 5,
    }
}
