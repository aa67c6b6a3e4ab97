/*
 * Ten runtime states numbered 0 to 9 in sequence, with enFispiIdle = 0, so a default value reads
 * as enFispiIdle.
 */
namespace xTInternal
{
    public enum enBhvInterlacedSpiRuntimeState : int
    {
        enFispiIdle = 0,
        enFispiEPatterning = 1,
        enFispiIPatterning = 2,
        enFispiERaster = 3,
        enFispiIRaster = 4,
        enFispiRegularSpi = 5,
        enFispiInterlacedIRaster = 6,
        enFispiInterlacedERaster = 7,
        enFispiInterlacedIPatterning = 8,
        enFispiInterlacedERasterPatterning = 9
    }
}
