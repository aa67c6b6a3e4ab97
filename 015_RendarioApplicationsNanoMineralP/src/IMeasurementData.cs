/*
 * Contract for a loaded measurement: it checks its files, loads properties and calibration, builds
 * the BSE image pyramid, and supplies X-ray pixel positions and readers from a database context.
 * Long-running steps take a ManualResetEvent for cancellation. They report progress through
 * callbacks or an IProgressDisplay.
 */
using System.Drawing;
using System.Threading;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.Database;
using Nano.Utils.Common.Collections;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IMeasurementData
    {
        /// <summary>
        /// Reports failure through the bool result, with the reason in error.
        /// </summary>
        bool VerifyFilesExistAndHaveValidData(out string error);
        double GetBeamVoltageKeV();
        IEdsSystemCalibration MeasurementCalibrationInfo { get; }
        ISemConfiguration MeasurementSemConfiguration { get; }
        bool InitialiseAndLoadMeasurementProperties(IProgressDisplay progressDisplay, ManualResetEvent cancel,
            IMessageDisplayer uiManager);

        MeasurementPropertiesNew MeasurementProperties { get; }
        
        void BuildBseImagePyramid(System.Action<double> renderBseProgress, System.Action<Bitmap> renderBseImage, IResultImagesBuilder imageUpdater,
            ManualResetEvent cancel);
        /// <summary>
        /// Positions can be fetched whole, in batches, or limited to a rectangle, and each of these
        /// takes the same stitch information.
        /// </summary>
        IReadOnlyCollectionLong<IXRayPosition> GetPixelPositions(IXRayDbContext dbContext, StitchInformation stitchInformation);
        IReadOnlyCollectionLong<IXRayPosition> GetBatchedPixelPositions(IXRayDbContext dbContext, StitchInformation stitchInformation);

        IReadOnlyCollectionLong<IXRayPosition> GetPixelPositionsWithin(IXRayDbContext dbContext, Rectangle region,
            StitchInformation stitchInformation);

        IXRayReader GetXRayReaderFactory(IXRayDbContext dbContext);
        void CreateOrUpdateTileSetMetadata(IXRayDbContext destinationContext, System.Guid tilesetGuid);
    }
}
