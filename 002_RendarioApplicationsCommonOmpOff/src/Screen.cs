using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
	internal class Screen : OmpBaseOffline, IScreen
	{
		/// <summary>Measure Screen current</summary>
		public double MeasureScreenCurrent()
		{
			// No measurement is simulated; the fixed ScreenCurrent value is returned.
			return ScreenCurrent;
		}

		/// <summary>Get Screen current</summary>
		public double ScreenCurrent => 6.5E-09;

		/// <summary>
		///     Current screen position without small screen position
		/// </summary>
		public ScreenPosition ScreenPosition { get; private set; }

		/// <summary>Positions the Screen.</summary>
		public void SetScreenPosition(ScreenPosition pos)
		{
			// Only stored; no event is raised.
			ScreenPosition = pos;
		}

		/// <summary>
		///     Current small screen position
		/// </summary>
		public SmallScreenPosition SmallScreenPosition => SmallScreenPosition.ScreenB;
	}
}
