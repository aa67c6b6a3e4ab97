namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    /// <summary>
    /// A base interace for X-ray analysis
    /// </summary>
    public interface IXrayAnalyser
    {
        /// <summary>
        /// Provides or changes calibration values for corrections to X-ray analyses.
        /// </summary>
        IEdsSystemCalibration EdsXrayDetectorCalibration { get; set; }
		/// <summary>
		/// Provides the SEM configuration that has been used to initialise the analyser.
		/// </summary>
		ISemConfiguration SemConfiguration { get; }
    }
}
