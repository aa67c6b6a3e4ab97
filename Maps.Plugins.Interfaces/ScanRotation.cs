using System;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Rotation of the scan of a microscope that can rotate it.
    /// </summary>
    public interface IScanRotation
    {
        bool IsScanRotationSupported { get; }

        bool CanSetScanRotation { get; }

        event EventHandler CanSetScanRotationChanged;

        Angle ScanRotationAngle { get; set; }

        event EventHandler ScanRotationAngleChanged;

        Limits<Angle> ScanRotationLimits { get; }

        event EventHandler ScanRotationLimitsChanged;

        /// <summary>
        /// Smallest step of the rotation; angles closer than this count as equal.
        /// </summary>
        Angle ScanRotationAnglePrecision { get; }
    }
}
