using System;
using System.Drawing;

using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using Rendario.Imaging.gen.Scanning;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class Scan : OmpBaseOffline, IScan
	{
		private readonly IResolution[] _scanningResolutions;
		private SizeF _beamIdlePosition;
		private readonly RangeData<float> _beamIdlePositionRange = new RangeData<float>(0, 1);

		public Scan(IResolution[] scanningResolutions)
		{
			_scanningResolutions = scanningResolutions;
		}

		public IScanTask CreateTask()
		{
			throw new NotImplementedException();
		}

		/// <summary>Returns the Stem frame time.</summary>
		public double GetFrameTime(IPattern pattern)
		{
			throw new NotImplementedException();
		}

		/// <summary>This method calculates frame-time for given scan size and dwell-time.</summary>
		public double GetFrameTime(double dwellTime, Size size)
		{
			// Frame time is dwell time per pixel times pixel count: 1e-6 s over 512 x 512 gives
			// about 0.262 s.
			return dwellTime * size.Width * size.Height;
		}

		/// <summary> Sets the position of the beam when scanning is paused or aborted during spectrum imaging.  This can be set to the corner of the scan, (0,1)*(0,1), or it can be left at the current position of the beam (1,1)</summary>
		public void SetBeamIdlePosition(float x, float y)
		{
			// Both coordinates must lie in the 0..1 range; otherwise the stored position stays as
			// it was.
			if(!_beamIdlePositionRange.ContainsValue(x) || !_beamIdlePositionRange.ContainsValue(y))
			{
				throw new ArgumentException("Value does not fall within the expected range.");
			}

			_beamIdlePosition = new SizeF(x, y);
		}

		public SizeF GetBeamIdlePosition()
		{
			return _beamIdlePosition;
		}

		public ITransformationMatrix2D GetScanRange()
		{
			throw new NotImplementedException();
		}

		public RangeData<double> GetDwellTimeRange()
		{
			throw new NotImplementedException();
		}

		public IResolution[] GetSupportedScanningResolutions()
		{
			return _scanningResolutions;
		}
	}
}
