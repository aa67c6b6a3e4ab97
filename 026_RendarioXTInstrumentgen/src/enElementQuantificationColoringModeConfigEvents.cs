/*
 * Configuration change identifiers run 601 to 603. This band is distinct from the 701 and 801 used
 * by the other coloring configuration enums.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enElementQuantificationColoringModeConfigEvents
    {
        event_ElementQuantificationColoringModeSegmentationConfigChanged = 601,
        event_ElementQuantificationColoringModeAnalysisConfigChanged = 602,
        event_ElementQuantificationColoringModeColorConfigChanged = 603
    }
}
