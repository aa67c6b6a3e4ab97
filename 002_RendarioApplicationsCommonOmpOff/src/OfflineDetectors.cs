using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// The offline DF2 detector.
    /// </summary>
    public sealed class OfflineDf2Detector : OfflineStemDetectorBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OfflineDf2Detector"/> class.
		/// </summary>
		public OfflineDf2Detector()
		{
			Id = Detector.DF2;
			Name = "DF2";
			CommercialName = Name;
			Gain = 50;
			Offset = 0.0;
		}

        /// <summary>
        /// The default gain of 50 lies outside this 0 to 1 range, and this class does nothing to
        /// clamp it.
        /// </summary>
        public override RangeData<double> GetGainRange()
        {
            return new RangeData<double>(0, 1.0);
        }

        public override RangeData<double> GetOffsetRange()
        {
            return new RangeData<double>(0, 1.0);
        }
    }

    /// <summary>
    /// The offline DF4 detector.
    /// </summary>
    public sealed class OfflineDf4Detector : OfflineStemDetectorBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OfflineDf4Detector"/> class.
		/// </summary>
		public OfflineDf4Detector()
		{
			Id = Detector.DF4;
			Name = "DF4";
			CommercialName = Name;
			Gain = 73;
			// The default offset of -2 lies below the 0 to 100 range returned here, and it is not
			// clamped.
			Offset = -2;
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
    /// The offline DFS detector.
    /// </summary>
    public sealed class OfflineDfSDetector : OfflineMultiSegmentStemDetectorBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfflineDfSDetector"/> class.
        /// </summary>
        public OfflineDfSDetector() : base(Detector.DFS, "DF-S")
        {}
    }
}
