namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// One point of the calibration curve mapping measured BSE percent to calibrated BSE percent.
    /// </summary>
    public interface IBseCalibrationEntry
    {
        /// <summary>
        /// Represents the x axis in the calibration plot
        /// </summary>
        double MeasuredBsePercent { get; }
        /// <summary>
        /// Represents the y axis in the calibration plot
        /// </summary>
        double CalibratedBsePercent { get; }
    }
}
