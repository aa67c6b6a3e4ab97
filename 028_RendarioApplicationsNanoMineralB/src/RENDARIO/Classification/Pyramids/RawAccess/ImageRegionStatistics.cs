namespace RENDARIO.Applications.NanoMineral.BasicTypes.Classification.Pyramids.RawAccess
{
    /// <summary>
    /// What one region of a pyramid holds: its mean value and its histogram.
    /// </summary>
    public class ImageRegionStatistics
    {
        public ImageRegionStatistics(int meanValue, Histogram8Bit histogram)
        {
            MeanValue = meanValue;
            Histogram = histogram;
        }

        public int MeanValue { get; }

        public Histogram8Bit Histogram { get; }
    }

    /// <summary>
    /// A histogram of 8-bit pixel values.
    /// </summary>
    public class Histogram8Bit
    {
        private readonly long[] _bins = new long[256];

        /// <summary>
        /// The histogram of that many pixels, all white (255), as BSE data of an empty area.
        /// </summary>
        public static Histogram8Bit CreateAllWhiteBse(long pixelCount)
        {
            var histogram = new Histogram8Bit();
            histogram._bins[255] = pixelCount;
            return histogram;
        }

        public void Add(byte value)
        {
            _bins[value]++;
        }

        public long this[int value] => _bins[value];

        /// <summary>
        /// How many pixels the histogram counts.
        /// </summary>
        public long Count
        {
            get
            {
                long count = 0;
                foreach (var bin in _bins)
                    count += bin;
                return count;
            }
        }
    }
}
