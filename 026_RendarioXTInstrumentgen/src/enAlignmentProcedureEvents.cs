/*
 * Alignment procedure identifiers: an allowed change is 1 and a current step change is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAlignmentProcedureEvents
    {
        event_OnAllowedChanged = 1,
        event_OnCurrentStepChanged = 2
    }
}
