using System;
using SydaLia.Types;
using SydaLia.Image;
using SydaLia.Aldalix;
using SydaLia.AldalixTypes;
using SydaLia.Interface;
using SydaLia.AldalixImage;
using Size = SydaLia.Types.Size;
using Rect = SydaLia.Types.Rect;
using Point = SydaLia.Types.Point;

namespace SydaLia.Net
{
    /// <summary>
    /// Scan lifecycle contract: Start begins a fresh scan over the whole filter, and Stop aborts
    /// it. AsbestDetectionFinished is raised both on completion of all filters and on abort, so a
    /// handler cannot tell the two apart from that event alone.
    /// </summary>
    public interface IAsbestDetectionScanner
    {
        /// <summary>
        /// Callback when scan is finished due to an error. Scan may not restart without
        /// specific fix to the error.
        /// </summary>
        event SydaLia.Net.AsbestDetectionErrorHandler AsbestDetectionError;

        /// <summary>
        /// Callback when filter scan is finished successfully or due to a non-fatal error.
        /// </summary>
        event SydaLia.Net.AsbestDetectionFilterFinishedHandler AsbestDetectionFilterFinished;

        /// <summary>
        /// Callback when all filters are scanned through, or when current work is aborted.
        /// </summary>
        event SydaLia.Net.AsbestDetectionFinishedHandler AsbestDetectionFinished;

        /// <summary>
        /// Callback when new asbestos result is available that has any facets (combination
        /// of fiber count, structures found per fiber, and element-wize result)
        /// </summary>
        event SydaLia.Net.AsbestDetectionResultHandler AsbestDetectionResult;

        /// <summary>
        /// Returns true if scanner is currently running.
        /// </summary>
        bool IsRunning { get; }

        /// <summary>
        /// Field size of each image being scanned
        /// </summary>
        double DisplaySize { get; set; }

        /// <summary>
        /// Magnification level being sanned
        /// </summary>
        int Magnification { get; set; }

        /// <summary>
        /// Start when not already running.
        /// Start doesn't resume, it starts from blank whole filter surface again!
        /// </summary>
        /// <param name="aldalix">
        /// Instrument being used.
        /// </param>
        /// <param name="onProgress">
        /// Callback for progressing of scan. Because number of expected objects to
        /// detect per image can be estimated, these are also provided in the progress updates.
        /// parameters: progress (0.0-1.0), filterCount, imageIndex, expectedObjectCount.
        /// </param>
        void Start(IAldalix aldalix, System.Action<double, int, int, int> onProgress);

        /// <summary>
        /// Stop when running and abort operation, otherwise do nothing.
        /// </summary>
        void Stop();
    }
}
