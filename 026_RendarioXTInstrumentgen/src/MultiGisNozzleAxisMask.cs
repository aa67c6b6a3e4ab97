/*
 * Bit flags choosing nozzle axes: X=1, Y=2 and Z=4 combine, so X|Z is 5 and all three make 7.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum MultiGisNozzleAxisMask
    {
        MultiGisNozzleNoAxes = 0,
        MultiGisNozzleAxisX = 1,
        MultiGisNozzleAxisY = 2,
        MultiGisNozzleAxisZ = 4,
        MultiGisNozzleAllAxes = 7
    }
}
