/*
 * Holds the fixed values that the OneOmp layer shares: a log origin and message texts, TEM server
 * version thresholds, detector names, timeouts paired with poll intervals, configuration keys,
 * file name suffixes and a pre-completed result task. No member has a setter. String and number
 * members rebuild from literals on each get. The Version, TimeSpan, array and Task members are
 * created once, when the class is first used, and every caller gets that same instance.
 */
namespace TemApp.OneOmp {
    using System;
    using System.Threading.Tasks;

    using global::Rendario.Applications.Common.Omp.Interface;
    using TemApp.Core.Utilities.Tasks;

    public static class Constants {
        public static string LogOriginator { get { return "OneOmp"; } }

        public static string NotSupportedByIOM { get { return "Not supported by IOM."; } }

        public static string ReasonNotAvailable { get { return "Reason not available"; } }

        public static string OnlySupportedByCapCameras { get { return "Only supported by Cameras that support 'IOM Camera Capabilities'"; } }

        /// <summary>
        /// Version(7, 10) leaves build and revision undefined, and System.Version ranks undefined
        /// parts lowest, so TEM710 compares below any 7.10.x.y. Components compare as integers, so
        /// 7.9 is below 7.10.
        /// </summary>
        public static Version TEM710 { get; } = new Version(7, 10);
        public static Version TEM713 { get; } = new Version(7, 13);
        public static Version TEM715 { get; } = new Version(7, 15);

        /// <summary>
        /// Unlike TEM710, this threshold includes build and revision numbers, so a server at
        /// 7.10.0.48766 is at or above TEM710 yet still below this value.
        /// </summary>
        public static Version MinimalVersionForCap { get; } = new Version(7, 10, 0, 48767);

        public static Version MinimalVersionForCapVaridistant { get; } = new Version(7, 11, 0, 48853);

        public static Version MinimalVersionForCapContinuousAcquisition { get; } = new Version(7, 11, 0, 48950);

        public static Version MinimalVersionForCapEquidistantCompression { get; } = new Version(7, 12);

        public static Version MinimalVersionForPixelatingDetectors { get; } = new Version(7, 15);

        public static string OneView { get { return "OneView"; } }

        public static string DetectorNameFalcon { get { return "BM-Falcon"; } }
        public static string CommercialNameFalcon4 { get { return "Falcon 4"; } }
        public static string CommercialNameFalcon4i { get { return "Falcon 4i"; } }

        public static string[] CommercialNamesCetaF { get; } = new string[] { "Ceta-F speed", "Ceta-F" };

        /// <summary>
        /// The Talos settling time of 0.2 is twice the default of 0.1; both names give the unit as
        /// seconds.
        /// </summary>
        public static double DefaultFastBeamBlankerUnBlankSettlingTimeInSeconds { get { return 0.1; } }
        public static double TalosBeamBlankerUnBlankSettlingTimeInSeconds { get { return 0.2; } }

        /// <summary>
        /// The 500 ms timeout spans five of the 100 ms intervals.
        /// </summary>
        public static TimeSpan StageReadyTimeout { get; } = TimeSpan.FromMilliseconds(500);
        public static TimeSpan StageReadyInterval { get; } = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// The 10 s limit spans 100 of the 100 ms intervals.
        /// </summary>
        public static TimeSpan ApertureMechanismPollingTimeout { get; } = TimeSpan.FromSeconds(10);
        public static TimeSpan ApertureMechanismPollingInterval { get; } = TimeSpan.FromMilliseconds(100);

        public static TimeSpan BufferCycleCheckInterval { get; } = TimeSpan.FromMilliseconds(500);

        public static TimeSpan PiezoStageSettlingTime { get; } = TimeSpan.FromMilliseconds(100);

        public static string AlignmentsFileExtension { get { return ".alg"; } }

        public static double CameraLengthStabilizationTimeInSeconds { get { return 5; } }

        public static double MagnificationFovFactor { get { return 0.1; } }

        public static double EnergyFilterVoltageTolerance { get { return 1e-9; } }

        public static TimeSpan DewarTimeout { get; } = TimeSpan.FromMinutes(25);

        public static TimeSpan AutoLoaderInitializeTimeout { get; } = TimeSpan.FromSeconds(5);
        public static TimeSpan AutoLoaderLoadUnloadTimeout { get; } = TimeSpan.FromSeconds(1);
        public static TimeSpan AutoLoaderRetryInterval { get; } = TimeSpan.FromMilliseconds(200);

        public static TimeSpan TurboPumpRollOutDelay { get; } = TimeSpan.FromSeconds(30);

        /// <summary>
        /// The 10 s maximum wait spans 40 of the 250 ms intervals.
        /// </summary>
        public static TimeSpan ScreenPollingInterval { get; } = TimeSpan.FromMilliseconds(250);
        public static TimeSpan ScreenPollingMaximumWaitTime { get; } = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The 100 s timeout spans 500 of the 200 ms intervals.
        /// </summary>
        public static TimeSpan SaveAlignmentsToFileTimeout { get; } = TimeSpan.FromSeconds(100);
        public static TimeSpan SaveAlignmentsToFilePollInterval { get; } = TimeSpan.FromMilliseconds(200);

        /// <summary>
        /// The 20 min timeout spans 60 of the 20 s intervals.
        /// </summary>
        public static TimeSpan VacuumOnTimeout { get; } = TimeSpan.FromMinutes(20);
        public static TimeSpan VacuumOnInterval { get; } = TimeSpan.FromSeconds(20);

        public static double DefaultKeepAwayDistance { get { return 0.00002; } }
        public static string AppSettingsAfisEnabledConfigKey { get { return "AfisEnabled"; } }
        public static string AppSettingsKeepAwayDistanceConfigKey { get { return "KeepAwayDistance"; } }

        public static string ShowFlucamKey { get { return "ShowFlucam"; } }
        public static double DefaultStageFieldOfView { get { return 0.002; } }

        public static int PiezoDirectionX { get { return 1; } }
        public static int PiezoDirectionY { get { return 1; } }
        public static int PiezoDirectionZ { get { return 1; } }

        public static int MaxSupportedScanResolution { get { return 4196; } }

        public static double SpotDwellTime { get { return 0.5; } }

        public static int FalconECMultiplierForAlignedFractions { get { return 6; } }
        public static double FalconECOptimalECDoseRate { get { return 1; } }
        public static double Falcon3DoseRateMeterCoefficient { get { return 1; } }
        public static double Falcon4DoseRateMeterCoefficient { get { return 10; } }
        /// <summary>
        /// Both divisions use double literals, so they evaluate to 0.025 and about 0.0133 rather
        /// than to integer zero.
        /// </summary>
        public static double DefaultFrameTimeK2 { get { return 1.0 / 40.0; } }
        public static double DefaultFrameTimeK3 { get { return 1.0 / 75.0; } }

        public static string DefaultApertureName { get { return "None"; } }
        /// <summary>
        /// -1 lies below every zero-based index, so it cannot be mistaken for a real position.
        /// </summary>
        public static int NoCurrentPhaseIndex { get { return -1; } }
        public static int MaxCartridgeIndex { get { return 11; } }

        /// <summary>
        /// A single task, already completed with Result.Ok(), is built once, so returning it avoids
        /// creating a new completed task per call. A completed task's result cannot change, so
        /// every caller sharing it sees the same outcome.
        /// </summary>
        public static Task<Result> CompletedResultTask { get; } = Task.FromResult(Result.Ok());

        public static string ZENVETORootStoragePath { get { return @"\\192.168.10.2\OffloadData"; } }
        public static string FractionsPostFix { get { return "_Fractions"; } }
        public static string DarkReferencePostFix { get { return "_DarkReference"; } }
        public static string GainReferencePostFix { get { return "_GainReference"; } }
        public static string EERPostFix { get { return "_EER"; } }

        /// <summary>
        /// The 10 min offload timeout spans 600 of the 1 s intervals; StartTransferTimeout is a
        /// separate 30 s limit.
        /// </summary>
        public static TimeSpan JobOffloadTimeout { get; } = TimeSpan.FromMinutes(10);
        public static TimeSpan JobOffloadPollInterval { get; } = TimeSpan.FromSeconds(1);
        public static TimeSpan StartTransferTimeout { get; } = TimeSpan.FromSeconds(30);

        public static TimeSpan SampleLoadingPollInterval { get; } = TimeSpan.FromMilliseconds(500);

        public static string DeviceProtectionNotActive { get; } = "Device protection not active";
        public static string DoseProtectorActive { get; } = "Dose protector activated. Please adjust optics settings.";
    }
}
