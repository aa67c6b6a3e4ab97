/*
 * Holds a single identifier, value 1, for a change of active stage.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enActiveStageEvents
    {
        event_ActiveStage_Changed = 1
    }

}
