/*
 * Nine compartment states 0 to 8 without gaps; Unknown is the default 0, and BusyUnknown takes the
 * last value, 8, after Baking.
 */
namespace xTInternal
{
    public enum enCompartmentState : int
    {
        enCompartmentStateUnknown = 0,
        enCompartmentStatePumping = 1,
        enCompartmentStatePumped = 2,
        enCompartmentStateVenting = 3,
        enCompartmentStateVented = 4,
        enCompartmentStateError = 5,
        enCompartmentStatePlasmaCleaning = 6,
        enCompartmentStateBaking = 7,
        enCompartmentStateBusyUnknown = 8
    }
}
