/*
 * Beam kinds are numbered 0 to 4. enUnknownBeam is 0, so it is the enum default.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enDBBeamType
    {
        enUnknownBeam = 0,
        enElectronBeam = 1,
        enIonBeam = 2,
        enOpticalBeam = 3,
        enInfraredBeam = 4
    }
}
