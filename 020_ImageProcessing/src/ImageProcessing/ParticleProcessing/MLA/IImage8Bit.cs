using Emgu.CV;
using Emgu.CV.Structure;

namespace ImageProcessing.ParticleProcessing.MLA
{
    /// <summary>
    /// An 8-bit grayscale image that can be cloned for parallel use.
    /// </summary>
    public interface IImage8Bit
    {
        Image<Gray, byte> Image { get; }

        //Emgu CV is not thread-safe. Use this for multiple image analysis in parallel.
        IImage8Bit CloneThreadSafe();
        /// <summary>
        /// Releases only a clone made by CloneThreadSafe.
        /// </summary>
        void DisposeClonedImage();
    }
}
