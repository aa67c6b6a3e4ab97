/*
 * Creates contiguous storage for struct pixels, sized by width and height.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
    public interface IPixelDataFactory<T>
        where T : struct
    {
        IContiguousPixelData<T> Create(int width, int height);
    }
}
