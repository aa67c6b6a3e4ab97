/*
 * Numbers three detector events 1 to 3: description, selectable, and enabled changes.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enDetectorEventIDs {
        event_OnDetectorDescriptionChanged = 1,
        event_OnDetectorSelectableChanged = 2,
        event_OnDetectorEnabledChanged = 3,
    }
}
