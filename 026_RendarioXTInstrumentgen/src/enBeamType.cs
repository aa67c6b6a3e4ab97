/*
 * Three beam values, numbered explicitly from 0 to 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enBeamType
    {
        enPosEBeam = 0,
        enPosIBeam = 1,
        enPosIRBeam = 2
    }
}
