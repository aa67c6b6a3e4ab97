/*
 * Six event codes 1 to 6: two state-change codes, then four allowed-changed codes covering insert,
 * retract, open and close.
 */
namespace xTInternal
{
    public enum enEBeamChargeNeutralizerEventIDs : int
    {
        event_EBeamChargeNeutralizer_NeedleStateChanged = 1,
        event_EBeamChargeNeutralizer_ValveStateChanged = 2,
        event_EBeamChargeNeutralizer_InsertNeedleAllowedChanged = 3,
        event_EBeamChargeNeutralizer_RetractNeedleAllowedChanged = 4,
        event_EBeamChargeNeutralizer_OpenValveAllowedChanged = 5,
        event_EBeamChargeNeutralizer_CloseValveAllowedChanged = 6
    }
}
