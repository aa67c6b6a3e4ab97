/*
 * Base for offline multi-segment STEM detectors. Each instance lists eight segments, four inner
 * and four outer, all created with zero values, and takes its id and name from the caller. It
 * starts at gain 40 and offset -40, which lie inside the reported ranges of 0 to 85 and -82 to 0.
 * The offset is in black-level mode, and creating a multi-segment context throws.
 */
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.Common.Omp.Offline
{
	public class OfflineMultiSegmentStemDetectorBase : OfflineStemDetectorBase, IMultiSegmentStemDetector
	{
		/// <summary>
		/// This list is built per instance, so two detectors made from this base never share
		/// segment objects.
		/// </summary>
		public IEnumerable<IStemDetectorSegment> Segments { get; } = new List<IStemDetectorSegment>
		{
			new OfflineStemDetectorSegment("SegmentInner1", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentInner2", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentInner3", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentInner4", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentOuter1", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentOuter2", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentOuter3", 0.0, 0.0),
			new OfflineStemDetectorSegment("SegmentOuter4", 0.0, 0.0),
		};

		public OfflineMultiSegmentStemDetectorBase(Detector id, string name) : base()
		{
			Id = id;
			Name = name;
			CommercialName = name;

			Gain = 40.0;
			Offset = -40.0;
		}
		
        public override RangeData<double> GetGainRange()
        {
            return new RangeData<double>(0.0, (85.0));
        }

        public override RangeData<double> GetOffsetRange()
        {
            // (82.0)*-1 gives -82.0 as the lower bound, with 0.0 as the upper, so offsets here are
            // never positive.
            return new RangeData<double>((82.0)*-1, 0.0);
        }
		public override OffsetMode OffsetMode { get => OffsetMode.BlackLevel; }
        public IMultiSegmentStemDetectorContext CreateMultiSegmentContext()
        {
            throw new NotImplementedException();
        }
    }
}
