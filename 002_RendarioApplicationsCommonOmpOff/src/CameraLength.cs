/*
 * Plain data holder for one camera length entry. Every property can be set freely and nothing
 * validates or links the values, so IsCalibrated and CalibratedCameraLength stay consistent only
 * if whoever fills them keeps them so.
 */
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.SharedObjects;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class CameraLength : ICameraLength
    {
        #region ICameraLength Members

        public uint Index { get; set; }

        public ObjectiveLensMode ObjectiveLensMode { get; set; }

        public double NominalCameraLength { get; set; }

        public double DisplayValue { get; set; }

        public bool IsCalibrated { get; set; }

        public double CalibratedCameraLength { get; set; }

        public double DiffractionPatternRotation { get; set; }

        #endregion
    }
}
