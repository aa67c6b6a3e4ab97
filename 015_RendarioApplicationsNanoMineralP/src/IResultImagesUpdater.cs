/*
 * Receives each classified point during classification, builds normalised images using a
 * count-rate histogram, and is told when classification ends.
 */
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IResultImagesUpdater
    {
        void UpdateSpatialData(IClassifiedPoint classification);
        void GenerateNormalisedImages(Database.IXRayDbContext dbContext, IProgressDisplay progressDisplay, Histogram countRateHistogram);
        void ClassificationFinished();
    }
}
