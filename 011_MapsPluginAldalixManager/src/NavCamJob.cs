/*
 * An acquisition job named "NavCam" that uses the microscope and adds no state or behavior of its
 * own.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.PerseusBase;

namespace Maps.Plugin.Aldalix.Manager
{
    public class NavCamJob : AcquisitionJobBase
    {
        public NavCamJob()
        {
            UsesMicroscope = true;
            DisplayName = "NavCam";
        }
    }
}
