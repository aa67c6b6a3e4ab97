/*
 * Beam activity, numbered implicitly: idle is 0, scanning is 1 and patterning is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enBeamScanPatternState
    {
        enBeamStateIdle,
        enBeamStateScanning,
        enBeamStatePatterning
    }
}
