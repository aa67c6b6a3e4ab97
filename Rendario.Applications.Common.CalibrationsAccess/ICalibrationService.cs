using System.Collections.Generic;

namespace Rendario.Applications.Common.CalibrationsAccess
{
    /// <summary>
    /// The calibrations of the instrument: the calibrated value of each nominal magnification, per
    /// camera, and the STEM calibrations.
    /// </summary>
    public interface ICalibrationService
    {
        /// <summary>The camera's calibrated magnifications, by ascending nominal value; a camera without its own gets the default table.</summary>
        IList<CalibratedMagnification> GetCalibratedMagnifications(string cameraName);

        /// <summary>The calibrated value of the magnification with the index, or 0 when it has none.</summary>
        double GetCalibratedMagnification(string cameraName, int index);

        /// <summary>The first calibrated magnification at or above the nominal value, or the lowest when none is.</summary>
        CalibratedMagnification GetNearestCalibratedMagnification(string cameraName, int nominalValue);

        ISTEMCalibration STEMCalibration { get; }

        IStemFocusCalibration StemFocusCalibration { get; }
    }
}
