/*
 * Adapts an IOM4 COM instrument connection to the generic OMP instrument base. ConnectToInstrument
 * creates and connects the COM connection on the COM dispatcher. The subsystem properties (column,
 * scan, vacuum, screen, detectors, autoloader and others) each build a wrapper around the matching
 * COM sub-object inside CacheProperty, sharing DisposeStack, PlatformAccess and this instrument.
 * Optional subsystems go through GetSupported methods that check configuration, simulation or
 * server version and fall back to an unavailable or default implementation. The instrument mode is
 * read and written through the column's IColumn2_2 mode object, with illumination chosen by the
 * configured condenser lens system.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Applications.Common.Omp.Interface.Simulation;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;
using IomAcquisitionCameraRCW;
using IomAcquisitionScanRCW;
using IomComercialInfoRCW;
using IomCoreRCW;
using IomFluscreenRCW;
using IomOpticsRCW;
using IomUserDoorHatchRCW;
using IomVacuumRCW;
using TemApp.Core.Utilities.COMUtils;
using TemApp.Core.Utilities.Dispatchers;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.Core.Utilities.Tasks;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Generic;
using TemApp.OneOmp.Generic.Falcon;
using TemApp.OneOmp.Generic.Flucam;
using TemApp.OneOmp.Generic.Gatan;
using TemApp.OneOmp.Generic.SampleLoading;
using TemApp.OneOmp.Generic.Storage;
using TemApp.OneOmp.HelperClasses;
using TemApp.OneOmp.IOM4.CameraCapabilities;
using TemApp.OneOmp.IOM4.Edx;
using TemApp.OneOmp.IOM4.Extensions;
using TemApp.OneOmp.IOM4.Misc;
using TemApp.OneOmp.IOM4.Pillar;
using TemApp.OneOmp.IOM4.Pixelating;
using TemApp.OneOmp.IOM4.SampleLoading;
using TemApp.OneOmp.IOM4.Scanning;
using TemApp.OneOmp.IOM4.Stem;
using TemApp.OneOmp.IOM4.Storage;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.Interfaces.SampleLoading;
using TemApp.OneOmp.Misc;
using TemApp.OneOmp.Sky.VibrationManagement;
using InstrumentDetails = TemApp.OneOmp.Interfaces.InstrumentDetails;

namespace TemApp.OneOmp.IOM4
{
    /// <summary>
    /// IOM4 implementation of InstrumentBase typed on IInstrument4; it supplies the details,
    /// connection handling and subsystem objects that the base requests through these overrides.
    /// </summary>
    public class Instrument : InstrumentBase<IInstrument4>
    {
        public Instrument(InstrumentConstructorArgs args) : base(args)
        {
        }

        /// <summary>
        /// Identifies this implementation and limits it to the single TEM version listed in
        /// SupportedTemVersions.
        /// </summary>
        protected override InstrumentDetails Details { get; } =
            new InstrumentDetails
            {
                Id = "IOM4.V1",
                Description = "IOM4 instrument implementation for TEM 7.10 and later.",
                SupportedTemVersions = new[] { Constants.TEM710 }
            };

        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "See Microsoft Connect bug 386298.")]
        protected override IInstrument4 ConnectToInstrument()
        {
            // An existing connection is reused: the base's IOMInstrument is returned instead of a
            // second COM connection being created.
            if (Instrument4Connection != null)
                return IOMInstrument;

            try
            {
                // The connection object is constructed through the COM dispatcher's Invoke at
                // Normal priority rather than on the calling thread, and Connect must succeed
                // before Instrument is read.
                Instrument4Connection = PlatformAccess.COMDispatcher.Invoke(() => new Instrument4ConnectionClass(), DispatcherPriority.Normal);
                Instrument4Connection.Connect();
                return Instrument4Connection.Instrument;
            }
            catch (Exception e)
            {
                // On any failure the exception is logged and the field is cleared, so the next
                // call attempts a fresh connection instead of returning IOMInstrument. The
                // original exception is then rethrown to the caller.
                Log.Developer2.Warning(e.ToString());
                Instrument4Connection = null;
                throw;
            }
        }

        protected override void DisconnectFromInstrument()
        {
            // Disconnecting without a connection is a no-op, so repeated calls do nothing more.
            if (Instrument4Connection == null)
                return;

            // The COM instance is released before the field is nulled, and the null lets a later
            // ConnectToInstrument build a new connection.
            Instrument4Connection.ReleaseCOMInstance();
            Instrument4Connection = null;
        }

        /// <summary>
        /// Non-null only between a successful ConnectToInstrument and DisconnectFromInstrument;
        /// ConnectToInstrument tests it to decide whether to connect again.
        /// </summary>
        private IInstrument4Connection Instrument4Connection { get; set; }

        /// <summary>
        /// Column interface needed for GetMode and SetMode; it is evaluated on every access, with
        /// ThrowWhenNull applied to the result of the As cast.
        /// </summary>
        protected IColumn2_2 IOMColumn22 => IOMInstrument.Column.Column.As<IColumn2_2>().ThrowWhenNull(nameof(IOMColumn22));

        protected override IHealthMonitoring GetHealthMonitoring(string publisherName)
        {
            return new HealthMonitoring(DisposeStack, publisherName);
        }

        protected override IHealthMonitoringParameters GetHealthMonitoringParameters(string publisherName)
        {
            return new HealthMonitoringParameters(DisposeStack, publisherName);
        }

        /// <summary>
        /// Order matters: configuration is checked first, so an unconfigured autoloader is reported
        /// unavailable even in simulation. Only a configured, non-simulated system touches
        /// IOMInstrument.AutoLoader.
        /// </summary>
        protected virtual IAutoloader GetSupportedAutoLoader()
        {
            if (!Configuration.AutoloaderAvailable)
            {
                Log.Developer1.Information(
                    $"Auto loader not configured, returning {nameof(UnAvailableAutoLoader)}.");
                return UnAvailableAutoLoader.Instance;
            }

            if (SimulationMode.IsApplicationInSimulation())
            {
                Log.Developer1.Information($"Application is in simulation mode, returning {nameof(SimulatedAutoloader)}.");
                // The simulated autoloader is constructed with null.
                return new SimulatedAutoloader(null);
            }

            // AutoLoaderUtils picks the IOM autoloader wrapper from the COM autoloader and the TEM
            // server version; the generic AutoLoader then wraps it with the initialize and
            // load/unload timeouts from Constants.
            var iomAutoLoader = AutoLoaderUtils.GetIomAutoLoader(DisposeStack, PlatformAccess, this, IOMInstrument.AutoLoader, Configuration.TemServerVersion);
            Log.Developer1.Information($"Using {iomAutoLoader.GetType().FullName} for generic AutoLoader class.");
            return new AutoLoader(
                DisposeStack,
                this,
                iomAutoLoader,
                Constants.AutoLoaderInitializeTimeout,
                Constants.AutoLoaderLoadUnloadTimeout);
        }

        /// <summary>
        /// Without a configured autoloader there is no temperature control. Otherwise the Succeeded
        /// flag of AutoLoaderUtils' result selects between its Value and the unavailable instance,
        /// with Message logged on failure.
        /// </summary>
        protected virtual ITemperatureControl GetSupportedTemperatureControl()
        {
            if (!Configuration.AutoloaderAvailable)
            {
                Log.Developer1.Information(nameof(GetSupportedTemperatureControl), $"Auto loader not configured, returning {nameof(UnAvailableTemperatureControl)}.");
                return UnAvailableTemperatureControl.Instance;
            }

            var result = AutoLoaderUtils.GetSupportedTemperatureControl(DisposeStack, PlatformAccess, this, IOMInstrument.AutoLoader);
            if (result.Succeeded)
            {
                var temperatureControl = result.Value;
                Log.Developer1.Information($"Using {temperatureControl.GetType().FullName} for TemperatureControl support.");
                return temperatureControl;
            }

            // The doubled braces keep a literal {0} in the interpolated text, so the logger
            // receives it as a placeholder for result.Message.
            Log.Developer1.Information(nameof(GetSupportedTemperatureControl), $"{{0}}, returning {nameof(UnAvailableTemperatureControl)}.", result.Message);
            return UnAvailableTemperatureControl.Instance;
        }

        /// <summary>
        /// IsIntegratedVibrationIsolationSystemSupported is true in this class, so the first check
        /// only takes effect in a subclass that overrides it. The configuration check then decides
        /// whether the COM IVIS object is wrapped.
        /// </summary>
        protected virtual IIntegratedVibrationIsolationSystem GetSupportedIntegratedVibrationIsolationSystem()
        {
            if (!IsIntegratedVibrationIsolationSystemSupported)
            {
                Log.Developer1.Information(
                    $"IVIS is not supported, returning {nameof(UnAvailableIntegratedVibrationIsolationSystem)}.");
                return UnAvailableIntegratedVibrationIsolationSystem.Instance;
            }

            if (!Configuration.IsIntegratedVibrationIsolationSystemConfigured)
            {
                Log.Developer1.Information(
                    $"IVIS is not configured, returning {nameof(UnAvailableIntegratedVibrationIsolationSystem)}.");
                return UnAvailableIntegratedVibrationIsolationSystem.Instance;
            }

            // The COM object is cast to IomIVISRCW.IIVIS; the wrapper subscribes to its state
            // events in its own constructor.
            return new IntegratedVibrationIsolationSystem(DisposeStack, PlatformAccess, this, IOMInstrument.IntegratedVibrationIsolationSystem.As<IomIVISRCW.IIVIS>());
        }

        protected virtual IStorageInformation GetSupportedStorageInformation()
        {
            // A null or empty result falls back to DefaultStorageInformation built from the config
            // helper alone; otherwise the found entries are wrapped in StorageInformation.
            var iomStorageInformations = StorageUtils.FindStorageInformation(IOMInstrument);

            if (iomStorageInformations.IsNullOrEmpty())
            {
                Log.Developer1.Information(
                    $"StorageInformation not available, returning {nameof(DefaultStorageInformation)}.");
                return new DefaultStorageInformation(PlatformAccess.ConfigHelper);
            }

            Log.Developer1.Information(
                $"Using {typeof(StorageInformation).FullName} for StorageInformation support.");
            return new StorageInformation(DisposeStack, iomStorageInformations, PlatformAccess.ConfigHelper);
        }

        /// <summary>
        /// Combines the instrument with its commercial info COM object. Several methods below read
        /// it (AutoloaderAvailable, TemServerVersion, CondenserLensSystem,
        /// IsIntegratedVibrationIsolationSystemConfigured).
        /// </summary>
        protected override Rendario.Applications.Common.Omp.Interface.IConfiguration Configuration => CacheProperty(
            () => new Configuration(DisposeStack, this, IOMInstrument, IOMInstrument.CommercialInfo.As<IomComercialInfoRCW.IConfiguration>()));

        /// <summary>
        /// The four detector factories are created when this lambda runs and are handed to
        /// Detectors in camera, STEM, EDX, pixelating order.
        /// </summary>
        protected override IDetectors Detectors => CacheProperty(
            () => new Detectors(DisposeStack,
                                PlatformAccess,
                                this,
                                IOMInstrument,
                                GetCameraDetectorFactory(),
                                GetStemDetectorFactory(),
                                GetEdxDetectorFactory(),
                                GetPixelatingDetectorFactory()));

        protected override IAutoloader AutoLoader => CacheProperty(GetSupportedAutoLoader);

        /// <summary>
        /// The instrument is cast to IInstrument4_4 and passed with the server version;
        /// SampleLoaderUtils decides which sample loader to return.
        /// </summary>
        protected override ISampleLoader SampleLoader =>
            CacheProperty(() => SampleLoaderUtils.GetSupportedSampleLoader(DisposeStack, PlatformAccess, IOMInstrument.As<IInstrument4_4>(), Configuration.TemServerVersion));

        protected override IVibrationManager VibrationManager => CacheProperty(() =>
            VibrationManagerUtils.GetSupportedVibrationManager(DisposeStack, PlatformAccess,
                Configuration.TemServerVersion));

        /// <summary>
        /// As&lt;IInstrument4_4&gt; can yield null, hence the null-conditional. A real wrapper is
        /// made only when UserDoorHatch is the IOM IUserDoorHatch type; otherwise the unavailable
        /// singleton is returned.
        /// </summary>
        protected override Rendario.Applications.Common.Omp.Interface.IUserDoorHatch AutomatedEnclosureDoor => CacheProperty(() =>
        {
            var instrument4 = IOMInstrument.As<IInstrument4_4>();

            if (instrument4?.UserDoorHatch is IomUserDoorHatchRCW.IUserDoorHatch iomUserDoorHatch)
            {
                return new UserDoorHatch(DisposeStack, PlatformAccess, iomUserDoorHatch);
            }

            return UnAvailableUserDoorHatch.Instance;
        });

    protected override ITemperatureControl TemperatureControl => CacheProperty(GetSupportedTemperatureControl);

        /// <summary>
        /// The column wrapper receives both the COM column and the energy filter.
        /// </summary>
        protected override Rendario.Applications.Common.Omp.Interface.IColumn Column => CacheProperty(
            () => new TemApp.OneOmp.IOM4.Pillar.Column(DisposeStack, this, PlatformAccess, IOMInstrument.Column, IOMInstrument.EnergyFilter));

        /// <summary>
        /// Not a separate object: the Column instance is cast, so it must also implement
        /// IColumnAlignments or an InvalidCastException is thrown.
        /// </summary>
        protected override IColumnAlignments ColumnAlignments => (IColumnAlignments)Column;

        protected override IAcquisition Acquisition => CacheProperty(
            () => new TemApp.OneOmp.Generic.Acquisition(DisposeStack, this, PlatformAccess));

        protected override IMetadataConverterHelper MetadataConverterHelper => CacheProperty(
            () => new MetadataConverterHelper(this, PlatformAccess.ConfigHelper));

        /// <summary>
        /// The scan COM object is cast to IomAcquisitionScanRCW.IScan, and the last constructor
        /// argument is passed as null.
        /// </summary>
        protected override Rendario.Applications.Common.Omp.Interface.IScan Scan => CacheProperty(
            () => new TemApp.OneOmp.IOM4.Scanning.Scan(DisposeStack, PlatformAccess, this, IOMInstrument.Scan.As<IomAcquisitionScanRCW.IScan>(), null));

        /// <summary>
        /// Vacuum also receives the COM autoloader, alongside the vacuum cast to IVacuum2.
        /// </summary>
        protected override Rendario.Applications.Common.Omp.Interface.IVacuum Vacuum => CacheProperty(
            () => new TemApp.OneOmp.IOM4.SampleLoading.Vacuum(DisposeStack, PlatformAccess, this, IOMInstrument.Vacuum.As<IomVacuumRCW.IVacuum2>(), IOMInstrument.AutoLoader));

        protected override IScreen Screen => CacheProperty(
            () => new Screen(DisposeStack, PlatformAccess, this, IOMInstrument.FluScreens.FluScreen2.As<IFluScreen2>()));

        protected override IDongle Dongle => CacheProperty(
            () => new License());

        protected override Rendario.Applications.Common.Omp.Interface.ICmosProtector CmosProtector => CacheProperty(
            () => new CmosProtector(DisposeStack, PlatformAccess, this, IOMInstrument.CmosProtector.As<IomAcquisitionCameraRCW.ICmosProtector>()));

        protected override IIntegratedVibrationIsolationSystem IntegratedVibrationIsolationSystem =>
            CacheProperty(GetSupportedIntegratedVibrationIsolationSystem);

        /// <summary>
        /// Fixed to true here; GetSupportedIntegratedVibrationIsolationSystem reads it before its
        /// configuration check.
        /// </summary>
        protected override bool IsIntegratedVibrationIsolationSystemSupported => true;

        /// <summary>
        /// This implementation always reports an online instrument.
        /// </summary>
        protected override bool IsOffline => false;

        /// <summary>
        /// Both accessors go to the column on every call; the mode is never held locally.
        /// </summary>
        protected override InstrumentMode Mode
        {
            get => GetInstrumentMode();
            set => SetInstrumentMode(value);
        }

        protected override IStorageInformation StorageInformation => CacheProperty(GetSupportedStorageInformation);

        private InstrumentMode GetInstrumentMode()
        {
            // Only the column operating mode is translated to the OMP InstrumentMode; the other
            // fields of the mode object are not consulted when reading.
            return IOMColumn22.GetMode().ColumnOperatingMode.ToOmpInstrumentMode();
        }

        private void SetInstrumentMode(InstrumentMode instrumentMode)
        {
            // Read-modify-write: the current mode is fetched so that any fields not set below keep
            // their present values when SetMode writes the object back.
            var mode = IOMColumn22.GetMode();

            switch (instrumentMode)
            {
                // TEM sets imaging column and projector modes with nanoprobe, and requests probe
                // illumination with the nano sub mode. STEM uses scanning column mode, diffraction
                // projector and microprobe, with scan illumination and the micro sub mode.
                case InstrumentMode.TEM:
                    mode.ColumnOperatingMode = enColumnOperatingMode.en_COLOPMODE_IMAGING;
                    mode.ProjectorMode = enProjectorMode.en_PROJMODE_IMAGING;
                    mode.ProbeMode = enProbeMode.en_PROBEMODE_NANOPROBE;
                    SetIlluminationMode(mode, enIlluminationMode_e.en_ILLUMODE_PROBE, enIlluminationProbeSubMode.en_ILLUPROBE_NANO);
                    break;
                case InstrumentMode.STEM:
                    mode.ColumnOperatingMode = enColumnOperatingMode.en_COLOPMODE_IMAGING_SCANNING;
                    mode.ProjectorMode = enProjectorMode.en_PROJMODE_DIFFRACTION;
                    mode.ProbeMode = enProbeMode.en_PROBEMODE_MICROPROBE;
                    SetIlluminationMode(mode, enIlluminationMode_e.en_ILLUMODE_SCAN, enIlluminationProbeSubMode.en_ILLUPROBE_MICRO);
                    break;
                default:
                    // Throwing here, before SetMode, leaves the column's mode unchanged.
                    throw new OmpException($"Unknown instrument state '{instrumentMode}'.");
            }

            IOMColumn22.SetMode(mode);
        }

        /// <summary>
        /// The requested illumination values are applied only for a Manual condenser system. With
        /// AssistedAlignments the arguments are ignored, and illumination is set to unknown with
        /// the nano sub mode. Both cases set the free sub mode to none. Any other system throws,
        /// and because this runs before SetMode, nothing is written.
        /// </summary>
        private void SetIlluminationMode(IColumnMode2 mode, enIlluminationMode_e illuminationMode, enIlluminationProbeSubMode illuminationProbeSubMode)
        {
            switch (Configuration.CondenserLensSystem)
            {
                case CondenserLensSystem.Manual:
                    mode.IlluminationMode = illuminationMode;
                    mode.IlluminationProbeSubMode = illuminationProbeSubMode;
                    mode.IlluminationFreeSubMode = enIlluminationFreeSubMode.en_ILLUFREE_NONE;
                    break;
                case CondenserLensSystem.AssistedAlignments:
                    mode.IlluminationMode = enIlluminationMode_e.en_ILLUMODE_UNKNOWN;
                    mode.IlluminationProbeSubMode = enIlluminationProbeSubMode.en_ILLUPROBE_NANO;
                    mode.IlluminationFreeSubMode = enIlluminationFreeSubMode.en_ILLUFREE_NONE;
                    break;
                default:
                    throw new OmpException($"Unsupported condenser lens system {Configuration.CondenserLensSystem}");
            }
        }

        private ICameraDetectorFactory GetCameraDetectorFactory()
        {
            // The four providers are created up front because both factory branches take the same
            // set.
            var falconEcCameraTypeProvider = new FalconECCameraTypeProviderV2();
            var bioquantumCameraTypeProvider = new BioQuantumCameraTypeProvider(PlatformAccess.RegistryHelper);
            var flucamAvailabilityProvider = new FlucamAvailabilityProvider(PlatformAccess.ConfigHelper);
            var efFalconServiceAvailabilityProvider = new EfFalconServiceAvailabilityProvider();

            // Camera capabilities need both the config switch and a server version of at least
            // MinimalVersionForCap. When only the switch is on, the version shortfall is logged
            // and the standard CameraDetectorFactory is returned.
            if (PlatformAccess.ConfigHelper.IsCapFeatureEnabledForTemServerVersion(Configuration.TemServerVersion))
            {
                if (Configuration.TemServerVersion >= Constants.MinimalVersionForCap)
                {
                    Log.Developer1.Information($"Camera Capabilities is enabled via App.config, returning {nameof(CapCameraDetectorFactory)}.");
                    return new CapCameraDetectorFactory(
                        DisposeStack,
                        PlatformAccess,
                        this,
                        falconEcCameraTypeProvider,
                        bioquantumCameraTypeProvider,
                        flucamAvailabilityProvider,
                        efFalconServiceAvailabilityProvider);
                }

                Log.Developer1.Information($"Camera Capabilities is only supported from TEM {Constants.MinimalVersionForCap}.");
            }

            return new CameraDetectorFactory(
                DisposeStack,
                PlatformAccess,
                this,
                falconEcCameraTypeProvider,
                bioquantumCameraTypeProvider,
                flucamAvailabilityProvider,
                efFalconServiceAvailabilityProvider);
        }

        private IStemDetectorFactory GetStemDetectorFactory()
        {
            return new StemDetectorFactory(DisposeStack, PlatformAccess, this);
        }

        private IPixelatingDetectorFactory GetPixelatingDetectorFactory()
        {
            return new PixelatingDetectorFactory(DisposeStack, PlatformAccess, this);
        }

        private IEdxDetectorFactory GetEdxDetectorFactory()
        {
            // The EDX factory goes through CacheProperty, whereas the STEM and pixelating
            // factories above are constructed directly each time their methods run.
            return CacheProperty(() => new EdxDetectorFactory(
                DisposeStack,
                PlatformAccess,
                this));
        }
    }
}
