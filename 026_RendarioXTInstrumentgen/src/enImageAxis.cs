/*
 * Image axis selector: X is 0 and Y is 1.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enImageAxis
    {
        enImageAxisX = 0,
        enImageAxisY = 1
    }
}
