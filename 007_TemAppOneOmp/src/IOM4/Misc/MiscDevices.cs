using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Misc
{
    /// <summary>The protection of the CMOS cameras: whether the server's protector protects them now; unknown where the server has none.</summary>
    public class CmosProtector : DisposableObjectBase, ICmosProtector
    {
        private readonly IomAcquisitionCameraRCW.ICmosProtector _iomCmosProtector;

        public CmosProtector(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomAcquisitionCameraRCW.ICmosProtector iomCmosProtector)
            : base(disposeStack)
        {
            _iomCmosProtector = iomCmosProtector;
        }

        public CmosProtectorState GetState()
        {
            if (_iomCmosProtector == null)
            {
                return CmosProtectorState.Unknown;
            }
            return _iomCmosProtector.IsProtecting ? CmosProtectorState.Protecting : CmosProtectorState.NotProtecting;
        }
    }

    /// <summary>The health-monitoring publisher of an application on the live instrument.</summary>
    public class HealthMonitoring : DisposableObjectBase, IHealthMonitoring
    {
        public HealthMonitoring(IDisposeStack disposeStack, string publisherName) : base(disposeStack)
        {
        }
    }

    /// <summary>The parameters a health-monitoring publisher of the live instrument reports.</summary>
    public class HealthMonitoringParameters : DisposableObjectBase, IHealthMonitoringParameters
    {
        public HealthMonitoringParameters(IDisposeStack disposeStack, string publisherName) : base(disposeStack)
        {
        }
    }

    /// <summary>The door hatch of the automated enclosure.</summary>
    public class UserDoorHatch : DisposableObjectBase, IUserDoorHatch
    {
        public UserDoorHatch(IDisposeStack disposeStack, IPlatformAccess platformAccess, IomUserDoorHatchRCW.IUserDoorHatch iomUserDoorHatch)
            : base(disposeStack)
        {
        }
    }
}
