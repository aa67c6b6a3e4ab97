namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
    /// <summary>
    /// Pixel data held in one contiguous block.
    /// </summary>
    public interface IContiguousPixelData<T> : IPixelData<T>
        where T : struct
    {
    }

    /// <summary>
    /// The liberation data of one grain.
    /// </summary>
    public class LiberationData
    {
    }
}
