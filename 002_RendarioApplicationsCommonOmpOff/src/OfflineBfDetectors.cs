using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// The offline BF detector.
    /// </summary>
    public sealed class OfflineBfDetector : OfflineStemDetectorBase
    {
        public OfflineBfDetector()
        {
            Id = Detector.BF;
            Name = "BF";
            CommercialName = Name;
            Gain = 50;
            Offset = 0.0;
        }

        public override RangeData<double> GetGainRange()
        {
            return new RangeData<double>(0, 100.0);
        }

        public override RangeData<double> GetOffsetRange()
        {
            return new RangeData<double>(0, 100.0);
        }
    }

    /// <summary>
    /// The offline segmented BF detector.
    /// </summary>
    public sealed class OfflineBfSDetector : OfflineMultiSegmentStemDetectorBase
    {
        public OfflineBfSDetector() : base(Detector.BFS, "BF-S")
        {
        }
    }
}
