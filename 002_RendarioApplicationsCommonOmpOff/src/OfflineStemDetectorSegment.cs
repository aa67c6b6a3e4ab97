/*
 * Holds a segment's fixed name, plus a gain and an offset that start at the constructor's values.
 * Both keep whatever is set later, with no range check.
 */
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>A segment of an offline multi-segment STEM detector.</summary>
    public class OfflineStemDetectorSegment : IStemDetectorSegment
    {
        public OfflineStemDetectorSegment(string name, double gain, double offset)
        {
            Name = name;
            Gain = gain;
            Offset = offset;
        }

        public string Name { get; }

        public double Gain { get; set; }

        public double Offset { get; set; }
    }
}
