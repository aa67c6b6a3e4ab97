using Rendario.Applications.Common.Omp.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline illumination: the illumination mode starts as configured and the probe mode as
    /// micro-probe. With assisted alignments the condenser system keeps the nano-probe, whatever is
    /// asked, as the live instrument does.
    /// </summary>
    internal class Illumination : OmpBaseOffline, IIllumination
    {
        private readonly IConfiguration _configuration;
        private ProbeMode _probeMode = ProbeMode.Micro;

        public Illumination(IConfiguration configuration)
        {
            _configuration = configuration;
            IlluminationMode = OfflineConfiguration.InitialIlluminationMode;
        }

        /// <summary>Column object of the OMP environment.</summary>
        public Column Column { get; set; }

        public IlluminationMode IlluminationMode { get; set; }

        public ProbeMode ProbeMode
        {
            get => _configuration.CondenserLensSystem == CondenserLensSystem.AssistedAlignments ? ProbeMode.Nano : _probeMode;
            set => _probeMode = value;
        }
    }
}
