using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using NanoMineralModel.Classification.Pyramids.RawAccess;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess;

namespace NanoMineralModel.Classification.Pyramids
{
    public interface IPyramidInfoLoader
    {
        IPyramidInfo LoadFromPath(string path);
    }

    /// <summary>
    /// Reads a pyramid's definition file from its folder.
    /// </summary>
    public class PyramidInfoLoader : IPyramidInfoLoader
    {
        public IPyramidInfo LoadFromPath(string path)
        {
            return new PyramidInfo(path, Pyramid<double>.GetPyramidParameters(path));
        }
    }

    /// <summary>
    /// The statistics of an area for each compositional range: the mean grey level of the range's
    /// layer over the area (255 when it covers all of it) and the BSE histogram of the pixels the
    /// layer covers.
    /// </summary>
    public class ImageStatisticsCalculator
    {
        private readonly IReadOnlyDictionary<SolidSolutionCompositionalRangeId, IRawPyramidAccess> _layers;
        private readonly IRawPyramidAccess _bse;

        public ImageStatisticsCalculator(IReadOnlyDictionary<SolidSolutionCompositionalRangeId, IRawPyramidAccess> layers, IRawPyramidAccess bse)
        {
            _layers = layers;
            _bse = bse;
        }

        /// <summary>
        /// Reads the level that many levels below full size (the area scaled down with it). A
        /// layer without a pyramid is left out; layers with nothing in the area are left out.
        /// </summary>
        public IReadOnlyDictionary<SolidSolutionCompositionalRangeId, ImageRegionStatistics> GetStatisticsForRegion(
            Rectangle region, int pyramidDetailLevelReduction, IProgressDisplay progressDisplay, CancellationToken cancellationToken)
        {
            var result = new Dictionary<SolidSolutionCompositionalRangeId, ImageRegionStatistics>();
            var level = _bse.PyramidInfo.Levels - 1 - pyramidDetailLevelReduction;
            var scale = 1;
            for (var i = 0; i < pyramidDetailLevelReduction; i++)
                scale *= _bse.PyramidInfo.Step;
            var area = Rectangle.FromLTRB(region.Left / scale, region.Top / scale,
                (region.Right + scale - 1) / scale, (region.Bottom + scale - 1) / scale);
            var bse = _bse.ReadLevel(level, area);
            var layers = _layers.Where(l => l.Value != null).ToList();
            var done = 0;
            foreach (var layer in layers)
            {
                if (cancellationToken.IsCancellationRequested)
                    break;
                var levels = layer.Value.ReadLevel(level, area);
                var histogram = new Histogram8Bit();
                long sum = 0;
                for (var y = 0; y < area.Height; y++)
                for (var x = 0; x < area.Width; x++)
                {
                    sum += levels[y, x];
                    if (levels[y, x] != 0)
                        histogram.Add(bse[y, x]);
                }
                if (histogram.Count > 0)
                    result[layer.Key] = new ImageRegionStatistics((int)(sum / ((long)area.Width * area.Height)), histogram);
                progressDisplay?.UpdateProgress(100 * ++done / layers.Count);
            }
            return result;
        }
    }
}
