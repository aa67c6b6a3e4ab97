/*
 * Supplies statistics for each compositional range over a rectangle at a chosen pyramid detail
 * reduction, with progress reporting and cancellation. It also gives BSE histograms for an image
 * region and lists the element images available in the base layer. LoadData runs asynchronously,
 * and NumPyramidLevels gives the pyramid depth.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.NanoMineral.BasicTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace NanoMineralModel.Classification
{
    public interface IProcessedResultsCompositionLayers
    {
        Task LoadData();
        IReadOnlyDictionary<SolidSolutionCompositionalRangeId,ImageRegionStatistics> GetMineralConcentrations(
            Rectangle coordinate, int pyramidDetailLevelReduction, IProgressDisplay progressDisplay, CancellationToken cancellationToken);

        void RecacheLowResFallback(DisplayOptions displayOptions);
        IEnumerable<int> BaseLayerElementImagesAvailable();
        Histogram8Bit GetBseHistogram(IImageRegion region);
        int NumPyramidLevels { get; }
    }
}
