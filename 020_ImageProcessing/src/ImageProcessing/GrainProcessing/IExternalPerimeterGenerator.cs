using System.Collections.Generic;
using System.Drawing;

namespace ImageProcessing.GrainProcessing
{
    /// <summary>
    /// One piece of a grain's mask, placed in global coordinates.
    /// </summary>
    public interface IGrainPathInputDataSubRegion
    {        
        byte[,,] MaskData { get; }

        /// <summary>
        /// In global coordinates
        /// </summary>
        Rectangle GlobalBounds { get; }
    }

    /// <summary>
    /// The pieces that make up one grain, along with its host particle bounds.
    /// </summary>
    public interface IGrainPathInputData
    {      
        /// <summary>
        /// The bounds of the overall host particle in global coordinates
        /// </summary>
        Rectangle HostParticleGlobalBounds { get; }
        
        /// <summary>
        /// The overall bounds of the grain in global coordiantes. Used to optimize the maximum size of the merged mask
        /// </summary>
        Rectangle GrainGlobalBounds { get; }

        IEnumerable<GrainPathInputDataSubRegion> SubRegions { get; }
    }

    /// <summary>
    /// A grain mask assembled from its pieces, possibly at reduced scale.
    /// </summary>
    public interface IMergedMask
    {
        /// <summary>
        /// The merged mask data
        /// </summary>
        byte[,,] MergedMask { get; }

        /// <summary>
        /// The bounds of the merged mask in global coordiantes
        /// </summary>
        Rectangle Bounds { get; }
        
        int MaskWidth { get; }
        
        int MaskHeight { get; }
        /// <summary>
        /// The scale factors map mask pixels back to global pixels; 1 means full scale.
        /// </summary>
        int HorizontalSubscaledFactor { get; }
        int VerticalSubscaledFactor { get; }
    }

    public interface IGrainMaskGenerator
    {
        IMergedMask CreateMergedMask(IGrainPathInputData grainMasklets);
    }

    public interface ICompoundPerimeter
    {
        /// <summary>
        /// Represents the grain exterior perimeter in global offset coordinates, in subscaled pixel space
        /// </summary>
        IReadOnlyList<Point> ExternalPerimeter { get; }

        /// <summary>
        /// Represents interior void (holes in the grain) in global coordinates, in subscaled pixel space.
        /// </summary>
        IEnumerable<IReadOnlyList<Point>> InteriorVoidPerimeters { get; }
    }

    /// <summary>
    /// Traces a grain's outer outline and its hole outlines from its merged mask.
    /// </summary>
    public interface IExternalPerimeterGenerator
    {
        IGrainMaskGenerator GrainMaskGenerator { get; }
        ICompoundPerimeter FindPerimeters(IGrainPathInputData targetGrain);
    }
}
