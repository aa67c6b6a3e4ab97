using System.Drawing;

namespace Nano.BasicTypes
{
    /// <summary>
    /// Height and Width describe the same extent as MaskSize.
    /// </summary>
    public interface ICompressedMaskStorage
    {
        int Height { get; }
        System.Drawing.Size MaskSize { get; }
        int Width { get; }
        /// <summary>
        /// Obtain the requested region as an array of bits
        /// </summary>
        byte[,,] AsOpenCvMask { get; set; }
    }
}
