/*
 * Read-only grid of struct pixel values with its size, indexed by x then y.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
    public interface IPixelData<T>
        where T : struct
    {
        int Width { get; }
        int Height { get; }
        T this[int x, int y] { get; }
    }
}
