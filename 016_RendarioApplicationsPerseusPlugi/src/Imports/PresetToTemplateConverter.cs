using System.Linq;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper;
using Rendario.SharedObjects;
using InstrumentMode = Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction.InstrumentMode;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// Makes a TEM tile set template of a preset read from the tomography application, for the
    /// microscope the plugin works with.
    /// </summary>
    public class PresetToTemplateConverter
    {
        private readonly TemTileSetTemplateBuilder temTileSetTemplateBuilder;
        private readonly IInstrument microscope;

        public PresetToTemplateConverter(TemTileSetTemplateBuilder temTileSetTemplateBuilder, IInstrument microscope)
        {
            this.temTileSetTemplateBuilder = temTileSetTemplateBuilder;
            this.microscope = microscope;
        }

        /// <summary>
        /// Null when the settings do not fit the mode (no optics; STEM needs STEM settings with a
        /// scanning column, TEM and EFTEM an imaging column with the energy filter off and on) or
        /// name a camera the microscope does not have.
        /// </summary>
        public ITileSetTemplate Convert(InstrumentMode instrumentMode, PresetType presetType, string name, MicroscopeSettings microscopeSettings)
        {
            if (!FitsMode(instrumentMode, microscopeSettings) || !HasCamera(instrumentMode, microscopeSettings))
            {
                return null;
            }
            var parameters = new PresetParameters { PresetType = presetType, MicroscopeSettings = microscopeSettings };
            return temTileSetTemplateBuilder.Build(name, instrumentMode, parameters);
        }

        private static bool FitsMode(InstrumentMode instrumentMode, MicroscopeSettings microscopeSettings)
        {
            var optics = microscopeSettings.Optics;
            if (optics == null)
            {
                return false;
            }
            var scanning = optics.ColumnOperatingMode == ColumnOperatingMode.ImagingScanning;
            switch (instrumentMode)
            {
                case InstrumentMode.STEM:
                    return scanning && microscopeSettings is StemMicroscopeSettings;
                case InstrumentMode.EFTEM:
                    return !scanning && optics.EFTEMOn;
                default:
                    return !scanning && !optics.EFTEMOn;
            }
        }

        /// <summary>
        /// STEM presets scan with the STEM detectors; TEM and EFTEM presets that name a camera need
        /// it on the microscope.
        /// </summary>
        private bool HasCamera(InstrumentMode instrumentMode, MicroscopeSettings microscopeSettings)
        {
            var cameraName = microscopeSettings.Acquisition?.Camera?.Name;
            return instrumentMode == InstrumentMode.STEM || string.IsNullOrEmpty(cameraName) ||
                   microscope.Acquisition.AvailableCameras.Any(camera => camera.Name == cameraName);
        }
    }
}
