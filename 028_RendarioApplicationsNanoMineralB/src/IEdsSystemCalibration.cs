namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// Calibration values of the EDS system that correct X-ray analyses.
    /// </summary>
    public interface IEdsSystemCalibration
    {
    }
}
