/*
 * Scanning identifiers 1 to 3, for pattern state, resolution and resolution controllability
 * changes.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum _enScanningEventIDs
    {
        event_Scanning_ScanPatternStateChanged = 1,
        event_Scanning_ResolutionChanged = 2,
        event_Scanning_ResolutionControllableChanged = 3
    }
}
