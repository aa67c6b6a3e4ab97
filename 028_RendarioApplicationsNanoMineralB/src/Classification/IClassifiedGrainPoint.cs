using System.Collections.Generic;
using System.Drawing;
using Nano.BasicTypes.Models.Recipe;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Classification
{
    /// <summary>
    /// A classified measured point as read back for display and grain fitting: where it is, the
    /// region it represents with its mask, and its composition.
    /// </summary>
    public interface IClassifiedGrainPoint
    {
        bool IsClassified { get; }
        bool IsLongAcquisition { get; }
        SolidSolutionCompositionalRangeId DominantCompositionalRange { get; }
        List<PixelEncodedComposition> Composition { get; }
        Point GlobalPosition { get; }
        Rectangle GlobalRepresentedRegion { get; }
        byte[,,] RepresentedRegionMask { get; }
    }
}
