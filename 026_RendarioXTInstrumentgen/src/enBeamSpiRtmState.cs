/*
 * None is 0, and Spi, HwRtm and SwRtm follow implicitly as 1, 2 and 3.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enBeamSpiRtmState
    {
        enBeamStateNone = 0,
        enBeamStateSpi,
        enBeamStateHwRtm,
        enBeamStateSwRtm
    }

}
