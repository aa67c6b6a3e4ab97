/*
 * Image coordinate units: Dac is 0, pixel is 1, relative is 2 and absolute is 3.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enImageUnit
    {
        enImageUnitDac = 0,
        enImageUnitPixel = 1,
        enImageUnitRelative = 2,
        enImageUnitAbsolute = 3
    }
}
