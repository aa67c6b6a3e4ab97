/*
 * Values 301 and 302 also appear in enEDSDataSourceEvents, so a bare number does not identify the
 * event.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enElementQuantificationColoringModeEvents
    {
        event_ElementQuantificationColoringSettingsChanged = 301,
        event_ActualElementPhaseToColorMappingChanged = 302,
    }
}
