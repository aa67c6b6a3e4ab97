/*
 * Numbers two events from 201, so the IDs are 201 and 202, not 1 and 2.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enAvailableValuesFloatEventIDs {
        event_AvailableValuesFloat_OnIsValidChanged = 201,
        event_AvailableValuesFloat_OnAllowedValuesChanged = 202,
    }
}
