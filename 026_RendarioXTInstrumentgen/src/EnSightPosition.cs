/*
 * Sight positions, numbered from zero. Unknown is 0 and the default, and the four named targets
 * take 1 to 4.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Possible sight position values.
    /// <summary>
    public enum enSightPosition   
    {
        enSightPositionUnknown,
        enSightPositionPrimaryBeam,
        enSightPositionNavCam,
        enSightPositionIRCamera,
        enSightPositionOpticalMicroscope  
    }
}
