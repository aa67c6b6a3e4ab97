using System.Drawing;

namespace ImageProcessing.MaskProcessing
{
    /// <summary>
    /// Per-grain statistics taken from its mask and BSE data.
    /// </summary>
    public interface IGrainMetadataService
    {
        /// <summary>
        ///     Calculates the data on a grain from its mask and bse data
        /// </summary>
        /// <param name="mask">A single grain mask (with a single non zero unseqeuntial pixel)</param>
        /// <param name="bse">The bse information</param>
        /// <param name="grainSize">The overall particle's size</param>
        /// <param name="bseThreshold">Everything above this is ignored in the BSE metadata creation</param>
        GrainMetadata GetGrainMetadata(byte[,,] mask, byte[,,] bse, Size grainSize, double bseThreshold);
    }
}
