/*
 * Tests whether a float x, y point is contained.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions
{
    public interface IHitTest
    {
        bool Contains(float x, float y);
    }
}
