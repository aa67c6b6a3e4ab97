/*
 * Creates an image builder from the measurement, the mineral database, the data source and a
 * destination X-ray database context, along with an external IDbTransaction, the image size, the
 * images folder and a progress display.
 */
using Rendario.Applications.NanoMineral.BasicTypes;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults.Measurements;
using System.Data;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IResultImagesBuilderFactory
    {
        IResultImagesBuilder Create(IMeasurementData measurementData,
            BasicTypes.MineralDatabase.IMineralDatabase mineralDatabase, IMeasurementDataSource measurementDataSource,
            Database.IXRayDbContext destinationContext, IDbTransaction externalTransaction, System.Drawing.Size imageSize,
            string imagesFolder, IProgressDisplay progressDisplay);
    }
}
