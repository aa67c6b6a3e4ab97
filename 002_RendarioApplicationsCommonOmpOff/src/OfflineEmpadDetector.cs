using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline EMPAD pixelating detector. It cannot create a context, and enabling or disabling it
    /// does nothing.
    /// </summary>
    public class OfflineEmpadDetector : IPixelatingDetector
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OfflineEmpadDetector"/> class.
		/// </summary>
		public OfflineEmpadDetector()
		{
		}

		/// <summary>
		/// Gets the detector type ID.
		/// </summary>
		/// <value>The detector ID.</value>
		public Detector Id
		{
			// Reports the Ceta detector id, so code that looks up detectors by Id cannot tell it
			// from the offline Ceta cameras.
			get { return Detector.BM_Ceta; }
		}

		/// <summary>
		/// Gets the type of the scanning detector.
		/// </summary>
		/// <value>The type of the scanning detector.</value>
		public DetectorType Type
		{
			get { return DetectorType.Pixelating; }
		}

		/// <summary>
		/// Gets the human readable name.
		/// </summary>
		/// <value>The human readable name.</value>
		public string Name
		{
			get { return "BM-Empad3S"; }
		}

		/// <summary>
		/// Gets the name of the commercial.
		/// </summary>
		/// <value>The name of the commercial.</value>
		public string CommercialName
		{
			get { return Name; }
		}

		/// <summary>
		/// Enables the detector, if your detector doesn't need this just do nothing.
		/// </summary>
		public void Enable()
		{
		    
		}

		/// <summary>
		/// Disables the detector, if your detector doesn't need this just do nothing.
		/// </summary>
		public void Disable()
		{
		    
		}

		/// <summary>
		/// Creates the scanning detector context.
		/// </summary>
		/// <returns>The context.</returns>
		public IScanningDetectorContext CreateContext()
		{
			// Any scan setup that needs a context from this detector throws here.
			throw new System.NotImplementedException();
		}
	}
}
