/*
 * Builds the simulated detector lists once, at construction. These are six offline STEM detectors
 * filtered by OfflineConfiguration's list of names, the acquisition's cameras plus its flu cam,
 * and one pixelating detector. The EDX and flu cam lists are empty, and Item and ScanningDetectors
 * throw NotSupportedException.
 */
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class Detectors : OmpBaseOffline, IDetectors
    {
        public Detectors(IAcquisition acquisition)
        {
            var stemDetectors = IncludeConfiguredStemDetectors(new OfflineHaadfDetector(), new OfflineDfSDetector(), new OfflineDf4Detector(), new OfflineDf2Detector(), new OfflineBfSDetector(), new OfflineBfDetector());

            StemDetectors = new List<IStemDetector>(stemDetectors);
            // The collection initializer appends the result of FindFluCam after the copied
            // AvailableCameras, so it is always the last entry, even when it is null.
            Cameras = new List<ICameraDetector>(acquisition.AvailableCameras) { acquisition.FindFluCam() };
            PixelatingDetectors = new List<IPixelatingDetector> { new OfflineEmpadDetector() };
        }

        private static IEnumerable<IStemDetector> IncludeConfiguredStemDetectors(params IStemDetector[] stemDetectors)
        {
            var availableStemDetectorNames = OfflineConfiguration.AvailableStemDetectors;
            // Names are matched ignoring case under the invariant culture, so a configured name
            // that differs only in letter case still selects a detector. This lazy filter runs
            // once, when the constructor copies its result into a list.
            return stemDetectors
                .Where(c => availableStemDetectorNames.Contains(c.Name,System.StringComparer.InvariantCultureIgnoreCase));
        }

        #region IDetectors Members

        public IList<ICameraDetector> Cameras { get; }

        /// <summary>
        /// Each read returns a new empty array, which as an IList is fixed size, so Add throws
        /// NotSupportedException.
        /// </summary>
        public IList<IEdxDetector> EdxDetectors => new IEdxDetector[] { };

        public IList<IPixelatingDetector> PixelatingDetectors { get; }

        public IList<IFluCam> FluCams => new IFluCam[] { };

        public IDetector Item(Detector index)
        {
            throw new System.NotSupportedException();
        }

        public IList<IScanningDetector> ScanningDetectors => throw new System.NotSupportedException("Obsolete: Use the StemDetectors property instead.");

        public IList<IStemDetector> StemDetectors { get; }

        /// <summary>
        /// Only logs the request; the handler is neither stored nor called.
        /// </summary>
        public void RegisterOffloadingHandler(IOffloadingHandler offloadingHandler)
        {
            Log.Developer1.Information("RegisterOffloadingHandler requested.");
        }

        #endregion


    }
}
