// Stands in for Emgu.CV (the .NET wrapper of OpenCV), which is not served: the types 020's contracts name in their
// signatures. Nothing in the build creates or reads them, so they are declared without members.
namespace Emgu.CV
{
    /// <summary>
    /// A matrix of image data.
    /// </summary>
    public class Mat
    {
    }

    /// <summary>
    /// An image of one colour type and depth.
    /// </summary>
    public class Image<TColor, TDepth>
        where TColor : struct
        where TDepth : new()
    {
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>
    /// The grey colour type: one channel of intensity.
    /// </summary>
    public struct Gray
    {
    }
}
