using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Base of the offline STEM detectors: a name, a gain and an offset, which keep what is set
    /// (the ranges are the detector's to report), and an enabled state. Scanning is not simulated,
    /// so no scan context can be made.
    /// </summary>
    public abstract class OfflineStemDetectorBase : IStemDetector
    {
        public Detector Id { get; protected set; }

        public DetectorType Type => DetectorType.Stem;

        public string Name { get; protected set; }

        public string CommercialName { get; protected set; }

        public double Gain { get; set; }

        public double Offset { get; set; }

        public virtual OffsetMode OffsetMode => OffsetMode.Offset;

        public bool IsEnabled { get; private set; }

        public abstract RangeData<double> GetGainRange();

        public abstract RangeData<double> GetOffsetRange();

        public void Enable()
        {
            IsEnabled = true;
        }

        public void Disable()
        {
            IsEnabled = false;
        }

        public IScanningDetectorContext CreateContext()
        {
            throw new NotSupportedException("Scanning is not simulated offline.");
        }
    }
}
