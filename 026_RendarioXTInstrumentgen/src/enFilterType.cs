/*
 * Filter choice: none is 0, average is 1 and integrate is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enFilterType
    {
        enFilterTypeNone = 0,
        enFilterTypeAverage = 1,
        enFilterTypeIntegrate = 2
    }
}
