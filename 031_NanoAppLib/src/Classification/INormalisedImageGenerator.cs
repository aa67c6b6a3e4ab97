using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.ProcessingTypes;

namespace NanoAppLib.Classification
{
    /// <summary>
    /// Paints the measurement's normalised count rate into a grey-level pyramid and its histogram.
    /// </summary>
    public interface INormalisedImageGenerator
    {
        void GenerateNormalisedImages(IXRayDbContext dbContext, IProgressDisplay progressDisplay, Histogram countRateHistogram,
            double minCountRate, double maxCountRate, Size imageSize, IGrayScalePyramid countRatePyramid);
    }
}
