/*
 * Offline HAADF STEM detector on the shared offline STEM base. The constructor sets its identity,
 * and it reports a gain range of 0 to 100 and an offset range of -12 to 12.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using TemApp.Core.Utilities.Logging;

namespace Rendario.Applications.Common.Omp.Offline
{
    public sealed class OfflineHaadfDetector : OfflineStemDetectorBase
    {
        public OfflineHaadfDetector() : base()
        {
            Id = Detector.HAADF;
            Name = "HAADF";
            // The commercial name is copied from Name, so both read "HAADF".
            CommercialName = Name;
        }

        public override RangeData<double> GetGainRange()
        {
            return new RangeData<double>(0.0, 100);
        }

        public override RangeData<double> GetOffsetRange()
        {
            return new RangeData<double>(-12,12);
        }
    }
}
