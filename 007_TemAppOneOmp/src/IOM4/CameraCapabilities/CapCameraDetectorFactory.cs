using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Generic.Falcon;
using TemApp.OneOmp.Generic.Flucam;
using TemApp.OneOmp.Generic.Gatan;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.CameraCapabilities
{
    /// <summary>
    /// The camera factory of servers with camera capabilities (TEM 7.10.0.48767 and later, when the
    /// application switches them on). The cameras are wrapped as the general factory wraps them: the
    /// members they have are the same whether the server reports capabilities or not.
    /// </summary>
    public class CapCameraDetectorFactory : CameraDetectorFactory
    {
        public CapCameraDetectorFactory(IDisposeStack disposeStack,
                                        IPlatformAccess platformAccess,
                                        Rendario.Applications.Common.Omp.Interface.IInstrument instrument,
                                        FalconECCameraTypeProviderV2 falconEcCameraTypeProvider,
                                        BioQuantumCameraTypeProvider bioQuantumCameraTypeProvider,
                                        FlucamAvailabilityProvider flucamAvailabilityProvider,
                                        EfFalconServiceAvailabilityProvider efFalconServiceAvailabilityProvider)
            : base(disposeStack, platformAccess, instrument, falconEcCameraTypeProvider, bioQuantumCameraTypeProvider, flucamAvailabilityProvider, efFalconServiceAvailabilityProvider)
        {
        }
    }
}
