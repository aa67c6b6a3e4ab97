using System.Drawing;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using Rendario.Imaging.gen.Scanning;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>The scanning of the beam (STEM): sizes, frame times and where the beam waits.</summary>
    public interface IScan
    {
        IScanTask CreateTask();

        double GetFrameTime(IPattern pattern);

        /// <summary>The time of one frame of the size at the dwell time (seconds a pixel).</summary>
        double GetFrameTime(double dwellTime, Size size);

        /// <summary>Where the beam waits when a scan pauses, as fractions (0–1) of the scan field.</summary>
        void SetBeamIdlePosition(float x, float y);

        SizeF GetBeamIdlePosition();

        ITransformationMatrix2D GetScanRange();

        RangeData<double> GetDwellTimeRange();

        IResolution[] GetSupportedScanningResolutions();
    }

    /// <summary>One scan to be run.</summary>
    public interface IScanTask
    {
    }
}
