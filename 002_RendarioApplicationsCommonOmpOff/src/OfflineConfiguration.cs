/*
 * Exposes offline-simulation settings as static read-only properties backed by one
 * OfflineOmpConfiguration loaded from a file next to this assembly. CreateConfiguration has to run
 * before any property is read, because every getter dereferences the static Config, which stays
 * null until then. Calling it again replaces the settings for every reader. Apart from locating
 * the file, the class adds no logic: each property returns the matching value of the loaded
 * configuration unchanged, with no caching or unit conversion.
 */
using System.Collections.Generic;
using System.IO;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal static class OfflineConfiguration
    {
        /// <summary>
        /// Process-wide because the class is static; it is null until a CreateConfiguration call
        /// completes its Load.
        /// </summary>
        private static OfflineOmpConfiguration Config { get; set; }

        public static string ConfigurationFileName { get; private set; }

        /// <summary>
        /// Only the file name comes from the caller and the directory comes from this assembly's
        /// location, so a relative name resolves beside the DLL whatever the current working
        /// directory is. A rooted path makes Path.Combine return it unchanged, and then the
        /// assembly directory is ignored.
        /// </summary>
        public static void CreateConfiguration(string configurationFileName)
        {
            // Set before loading, so ConfigurationFileName reports the requested name even if Load
            // then throws and Config keeps its earlier value.
            ConfigurationFileName = configurationFileName;
            var assemblyLocation = typeof(OfflineConfiguration).Assembly.Location;
            var configurationFilePath = Path.Combine(Path.GetDirectoryName(assemblyLocation), ConfigurationFileName);
            Config = OfflineOmpConfiguration.Load(configurationFilePath);
        }

	    /// <summary>
	    /// Like every property below, this reads the loaded configuration on each access, so values
	    /// follow the latest CreateConfiguration call.
	    /// </summary>
	    internal static IlluminationMode InitialIlluminationMode
	    {
		    get { return Config.InitialIlluminationMode; }
	    }

	    internal static bool ShowInstrumentSettingsForm
	    {
		    get { return Config.ShowInstrumentSettingsForm; }
	    }

	    internal static InstrumentMode InitialInstrumentMode
	    {
		    get { return Config.InitialInstrumentMode; }
	    }

	    internal static MagnificationSeries InitialMagnificationSeries
	    {
		    get { return Config.InitialMagnificationSeries; }
	    }

	    internal static bool IsFringeFreeIllumunationModeAvailable
	    {
		    get { return Config.IsFringeFreeIllumunationModeAvailable; }
	    }

	    internal static double HighVoltage
	    {
		    get { return Config.HighVoltage; }
	    }

        internal static IEnumerable<string> AvailableStemDetectors
        {
            get { return Config.AvailableStemDetectors; }
        }

        internal static MicroscopeType ProductFamily
        {
            get { return Config.ProductFamily; }
        }

        internal static string ProductName
        {
            get { return Config.ProductName; }
        }

	    /// <summary>
	    /// The type is written out in full because the property being declared has the same name.
	    /// </summary>
	    internal static Rendario.Applications.Common.Omp.Interface.Types.SystemType SystemType
		{
		    get { return Config.SystemType; }
		}

	    internal static bool StemAvailable
	    {
		    get { return Config.StemAvailable; }
	    }

	    internal static CondenserLensSystem CondenserLensSystem
	    {
		    get { return Config.CondenserLensSystem; }
	    }

        internal static bool AutoloaderAvailable
        {
            get
            {
                return Config.AutoloaderAvailable;
            }
        }

        internal static bool MonochromatorAvailable
        {
            get
            {
                return Config.MonochromatorAvailable;
            }
        }

        internal static bool PhasePlateAvailable
        {
            get
            {
                return Config.PhasePlateAvailable;
            }
        }

        internal static bool SampleLoaderAvailable
        {
            get { return Config.SampleLoaderAvailable; }
        }

        internal static bool IsSampleLoaderFullyAutomated
        {
            get { return Config.IsSampleLoaderFullyAutomated; }
        }

        internal static bool VibrationManagerAvailable
        {
            get
            {
                return Config.VibrationManagerAvailable;
            }
        }

        internal static IEnumerable<string> AvailableCameras
        {
            get
            {
                return Config.AvailableCameras;
            }
        }

        internal static string InitialCurrentCamera
        {
            get
            {
                return Config.InitialCurrentCamera;
            }
        }

        internal static bool FakeImagesAddBlurr
        {
            get
            {
                return Config.FakeImagesAddBlurr;
            }
        }

        internal static bool FakeImagesAddNoise
        {
            get
            {
                return Config.FakeImagesAddNoise;
            }
        }

        /// <summary>
        /// The time that the camera needs to Move the stage in [ms]
        /// </summary>
        public static int StageMoveTimeoutInMs {
            // Returned as stored; no conversion from other units happens here.
            get { return Config.StageMoveTimeoutInMs; }
        }

        public static VacuumStatus InitialOfflineInstrumentVacuumStatus {
            get { return Config.InitialOfflineInstrumentVacuumStatus; }
        }

        public static ValveState InitialOfflineInstrumentValveState {
            get { return Config.InitialOfflineInstrumentValveState; }
        }

        public static int AirlockTMPStateChangeTimeoutInMs {
            get { return Config.AirlockTMPStateChangeTimeoutInMs; }
        }

        public static double ColumnPressure {
            get { return Config.ColumnPressure; }
        }

        /// <summary>
        /// Unsigned, so the configuration cannot supply a negative index through this property.
        /// </summary>
        internal static uint InitialMagnificationIndex
        {
            get { return Config.InitialMagnificationIndex; }
        }

        internal static SourceType SourceType
        {
            get { return Config.SourceType; }
        }

        internal static bool FegFlashingSupported
        {
            get { return Config.FegFlashingSupported; }
        }

        /// <summary>
        /// The Fails and Throws flags for high- and low-temperature flashing are four separate
        /// settings; this class passes each through and does not combine them.
        /// </summary>
        internal static bool HighTempFlashingFails
        {
            get { return Config.HighTempFlashingFails; }
        }

        internal static bool HighTempFlashingThrows
        {
            get { return Config.HighTempFlashingThrows; }
        }

        internal static bool LowTempFlashingFails
        {
            get { return Config.LowTempFlashingFails; }
        }

        internal static bool LowTempFlashingThrows
        {
            get { return Config.LowTempFlashingThrows; }
        }

        internal static FegFlashingConfigType AdvicedFegFlashing
        {
            get { return Config.AdvicedFegFlashing; }
        }

        /// <summary>
        /// These interval and timeout values are unsigned and are passed on without conversion,
        /// like the millisecond timeouts above.
        /// </summary>
        internal static uint FegFlashingIntervalInSeconds
        {
            get { return Config.FegFlashingIntervalInSeconds; }
        }

        internal static uint HighTemperatureFegFlashingTimeoutInSeconds
        {
            get { return Config.HighTemperatureFegFlashingTimeoutInSeconds; }
        }

        internal static uint LowTemperatureFegFlashingTimeoutInSeconds
        {
            get { return Config.LowTemperatureFegFlashingTimeoutInSeconds; }
        }

        internal static FegType TipType
        {
            get { return Config.TipType; }
        }

        /// <summary>
        /// Fully qualified for the same reason as SystemType: the type and the property share a
        /// name.
        /// </summary>
        internal static Rendario.Applications.Common.Omp.Interface.Types.MonochromatorState MonochromatorState
        {
            get
            {
                return Config.MonochromatorState;
            }
        }

        internal static EnergyFilterType EnergyFilterType
        {
            get
            {
                return Config.EnergyFilterType;
            }
        }
    }
}
