/*
 * Three beam angle levels: low is 0, medium is 1 and high is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enBeamAngleTypeForCP2
    {
        enBeamAngleTypeForCP2Low = 0,
        enBeamAngleTypeForCP2Medium = 1,
        enBeamAngleTypeForCP2High = 2
    }
}
