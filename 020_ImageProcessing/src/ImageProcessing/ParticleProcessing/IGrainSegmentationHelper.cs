using System.Collections.Generic;
using System.Drawing;
using ClassifiedResult.Interface.Particles;
using Rendario.Applications.NanoMineral.Report.Types;

namespace ImageProcessing.ParticleProcessing
{
    /// <summary>
    /// Grain segmentation inside a single particle mask.
    /// </summary>
    public interface IGrainSegmentationHelper
    {
        /// <summary>
        /// Performs a grain segmentation using a Delauney Triangulation/Voronoi segmentation strategy, which attempts
        /// to detect the "saddle" points in the BSE data inside of a particle mask.
        /// </summary>
        /// <param name="bseTile">The BSE channel data to do grain segmentation on. Currently only a single channel is supported.</param>
        /// <param name="minimumFeatureWidthMicrons">The minimum expected grain width, in microns. Used when feastures (grains) cannot be easily found.</param>
        /// <param name="imageResolution">The number of microns wide that a pixel is.</param>
        /// <param name="desiredFallbackGridModePointSpacing">The desired number of microns/spacing when the DT algorithm has a hard time segmenting the data (pathological cases)</param>
        /// <param name="particleMask">The mask of the particle we are grain segmenting</param>
        /// <param name="mergeGrains">Applies image-processing-like techniques to improve the number of proposed grains in a region, at the risk of undersegmenting the image.</param>
        IList<GrainRegion> FindSimpleGrains(
            IList<Bitmap> bseTile,
            LengthMicrons minimumFeatureWidthMicrons,
            MicronsPerPixel imageResolution,
            LengthMicrons desiredFallbackGridModePointSpacing,
            IParticleFragment<byte> particleMask,            
            IGrainSegmentationHelper.BackgroundBseThresholdChannel backgroundBseThreshold,
            bool mergeGrains = false);

        /// <summary>
        /// Pairs the background threshold with the BSE channel it applies to.
        /// </summary>
        public struct BackgroundBseThresholdChannel
        {
            /// <summary>
            /// A value above this will indicate exposed charge or other measurement artifacts instead of valid sample. Since
            /// we're analyzing a single frame, any greater value means that we can evict it
            /// </summary>
            public double BackgroundBseThreshold;
            /// <summary>
            /// Index into the bseTile list that the threshold refers to.
            /// </summary>
            public int ReferenceChannel;
        }
        System.String Description { get;}
        /// <summary>
        /// Callers should check this before running the segmentation on several threads.
        /// </summary>
        bool SupportsParallelImplementation { get;  }
    }


}
