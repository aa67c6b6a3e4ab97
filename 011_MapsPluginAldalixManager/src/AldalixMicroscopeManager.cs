/*
 * Connects one Aldalix instrument, reached through IAldalix, to the host's microscope,
 * stage-geometry and scan-rotation interfaces. Instrument events go through thin handlers into
 * Update methods, which write cached properties; their private setters raise change events only
 * when the value really differs. Commands go through SafeAldalixRequest and reads through
 * SafeAldalixGet, and both retry on AldalixException; acquisition and movement entry points also
 * hold the system lock service under a caller-supplied key. SetAldalix attaches or detaches the
 * instrument and refreshes all cached state, and until it is called the values set by the
 * constructor stand. Derived flags such as IsSemReady are recomputed whenever the connection,
 * instrument mode or operational mode changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.Services;
using Maps.Common.Types;
using Maps.Logging;
using Maps.Plugins.DataDescriptions;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.Plugins.Interfaces.Details;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs;
using Maps.Plugins.Interfaces.Services.NotificationPopupService;
using SydaLia.Net;
using System.IO;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces.Services.DialogService;
using Decimal = Maps.Common.Types.Decimal;
using FovRectangle = Maps.Plugins.DataDescriptions.FovRectangle;
using MessageDialog = Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// One instance serves all six interfaces, and most readable properties below are cached values
    /// refreshed from instrument events or explicit reads rather than queried on each get.
    /// </summary>
    public class AldalixMicroscopeManager : IMicroscopeManager, IPluginInteroperability, IPluginDescriptor, IStageLimitsGeometry, IStageGeometry, IScanRotation
    {

        #region Public and Internal Properties

        /// <summary>
        /// Taken from the service locator in the constructor; the apply, grab and move methods wrap
        /// their work in Lock(key), and UpdateExclusiveAccess holds a lock under its own key while
        /// another process owns the instrument.
        /// </summary>
        private readonly ISystemLockService systemLockService;
        /// <summary>
        /// Maps a tile layer to its AldalixAcquisitionParameters; a null result from GetParameters
        /// is how layers this plugin cannot drive are recognised and rejected.
        /// </summary>
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;

        public Guid PluginGuid
        {
            get { return PluginGuidHolder.Guid; }
        }

        public IAldalix Aldalix { get; private set; }

        /// <summary>
        /// Identifies this host to the instrument's exclusive-access mechanism; PokeExclusiveAccess
        /// and UpdateExclusiveAccess compare the status message with this string to tell this
        /// host's lock from a foreign one.
        /// </summary>
        private string MapsLockId { get; } = "Maps-" + Environment.MachineName;

        /// <summary>
        /// Starts at the origin, and UpdateStagePosition puts it back to (0, 0) whenever the SEM
        /// device is not ready.
        /// </summary>
        private Position currentStagePosition = new Position(0, 0);

        public Position CurrentStagePosition
        {
            get { return currentStagePosition; }
            private set
            {
                // The event is raised only on a real change, so repeated identical position
                // reports from the instrument do not reach subscribers.
                if (currentStagePosition != value)
                {
                    currentStagePosition = value; 
                    CurrentStagePositionChanged?.Invoke(this, new StagePositionChangedEventArgs(currentStagePosition));
                }
            }
        }

        public ObservableCollection<MicroscopeMessage> StatusList { get; } = new ObservableCollection<MicroscopeMessage>();
        /// <summary>
        /// Fixed list, not read from the instrument: four 16:10 sizes, each doubling the previous
        /// one (960x600 up to 7680x4800), followed by four square sizes.
        /// </summary>
        public IList<ScanResolution> AvailableResolutions { get; } = new List<ScanResolution>
        {
            new ScanResolution(960,600),
            new ScanResolution(1920,1200),
            new ScanResolution(3840,2400),
            new ScanResolution(7680,4800),
            new ScanResolution(456,456),
            new ScanResolution(684,684),
            new ScanResolution(1024,1024),
            new ScanResolution(2048,2048),
        };
        public List<DetectorMode> SupportedDetectorModes { get; } = new List<DetectorMode>() { DetectorMode.All, DetectorMode.NorthSouth, DetectorMode.EastWest };

        public event EventHandler<StagePositionChangedEventArgs> CurrentStagePositionChanged;

        private bool isStageMoving;
        public bool IsStageMoving
        {
            get { return isStageMoving; }
            private set
            {
                if (isStageMoving != value)
                {
                    isStageMoving = value;
                    IsStageMovingChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler IsStageMovingChanged;

        /// <summary>
        /// Remains Disconnected until SetAldalix is given a non-null instrument.
        /// </summary>
        MicroscopeConnectionState connectionState = MicroscopeConnectionState.Disconnected;
        public MicroscopeConnectionState ConnectionState
        {
            get
            {
                return connectionState;
            }
            private set
            {
                if (connectionState != value)
                {
                    // IsConnected is sampled before and after the change so that
                    // IsConnectedChanged fires only when the state crosses between the connected
                    // group and the rest; for example, Connected to ExternallyLocked raises
                    // ConnectionStateChanged but not IsConnectedChanged.
                    var oldIsConnected = IsConnected;
                    connectionState = value;
                    var newIsConnected = IsConnected;
                    ConnectionStateChanged?.Invoke(this, EventArgs.Empty);
                    if (newIsConnected != oldIsConnected)
                    {
                        OnIsConnectedChanged();
                    }

                    // Runs on every state change, even when IsConnected did not flip; the
                    // IsSemReady setter suppresses a duplicate event when OnIsConnectedChanged has
                    // already recomputed it.
                    UpdateSemReady();
                }
            }
        }
        public event EventHandler ConnectionStateChanged;

        /// <summary>
        /// WaitingForReconnect and ExternallyLocked both count as connected, so a dropped link or a
        /// foreign lock neither raises IsConnectedChanged nor clears the SEM-ready state by itself;
        /// only the other states give false.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return ConnectionState ==  MicroscopeConnectionState.Connected
                    || ConnectionState == MicroscopeConnectionState.ExternallyLocked
                    || ConnectionState == MicroscopeConnectionState.WaitingForReconnect;
            }
        }
        public event EventHandler IsConnectedChanged;

        bool isSemReady;
        /// <summary>
        /// The setter is public, but UpdateSemReady overwrites it whenever connection, instrument
        /// mode or operational mode changes, so a value set from outside lasts only until the next
        /// such change.
        /// </summary>
        public bool IsSemReady
        {
            get { return isSemReady; }
            set
            {
                if (isSemReady != value)
                {
                    isSemReady = value;

                    // The new value travels as the event argument, so handlers need not read the
                    // property back.
                    IsSemReadyChanged?.Invoke(this, value);
                }
            }
        }

        /// <summary>
        /// Differs from IsSemReady: this checks the SEM device mode the instrument reports, while
        /// IsSemReady checks instrument and operational modes. The Update methods for column values
        /// use this property as their gate.
        /// </summary>
        public bool IsSemDeviceReady
        {
            get
            {
                if (!IsConnected)
                    return false;

                return CurrentSemDeviceMode == SemMode.Ready;
            }
        }

        public string CurrentMode => "SEM";

        public event EventHandler<bool> IsSemReadyChanged;

        public event EventHandler<ExclusiveAccessStatus> ExclusiveLockStateChanged;
        public bool IsLockedByExternalProcess { get; private set; }
        public bool IsLockedByThisMaps { get; private set; }
        public string LockMessage { get; private set; }

        /// <summary>
        /// Stage rotation is not offered by this manager; this stays false.
        /// </summary>
        public bool CanRotateStage { get { return false; } }
        public event EventHandler<EventArgs<bool>> CanRotateStageChanged;

        OperationalMode currentOperationalMode;
        public OperationalMode CurrentOperationalMode
        {
            get
            {
                return currentOperationalMode;
            }
            private set
            {
                if (currentOperationalMode != value)
                {
                    currentOperationalMode = value;

                    CurrentOperationalModeChanged?.Invoke(this, EventArgs.Empty);

                    UpdateSemReady();
                }
            }
        }
        public event EventHandler CurrentOperationalModeChanged;

        /// <summary>
        /// Nullable so that "unknown" stays distinct from every real mode; UpdateInstrumentMode
        /// sets null when not connected.
        /// </summary>
        InstrumentMode? currentInstrumentMode;
        public InstrumentMode? CurrentInstrumentMode
        {
            get
            {
                return currentInstrumentMode;
            }
            private set
            {
                if (currentInstrumentMode != value)
                {
                    currentInstrumentMode = value;

                    CurrentInstrumentModeChanged?.Invoke(this, EventArgs.Empty);

                    UpdateSemReady();
                }
            }
        }
        public event EventHandler CurrentInstrumentModeChanged;

        SemMode? currentSemDeviceMode;
        public SemMode? CurrentSemDeviceMode
        {
            get
            {
                return currentSemDeviceMode;
            }
            private set 
            {
                if (currentSemDeviceMode != value)
                {
                    currentSemDeviceMode = value;
                    CurrentSemModeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler CurrentSemModeChanged;

        SemViewingMode? currentSemViewingMode;
        public SemViewingMode? CurrentSemViewingMode
        {
            get
            {
                return currentSemViewingMode;
            }
            private set
            {
                // Equality is judged on ScanMode and ScanParams only; null to null compares equal
                // and raises nothing, while null to a value or back raises the event.
                if (currentSemViewingMode?.ScanMode != value?.ScanMode ||
                    currentSemViewingMode?.ScanParams != value?.ScanParams)
                {
                    currentSemViewingMode = value;
                    CurrentSemViewingModeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler CurrentSemViewingModeChanged;

        public string MicroscopeModel => "Aldalix microscope";

        public Version MicroscopeVersion => new Version(1, 0);

        public bool IsStageRotationSupported => false;

        public bool SparseTileSetsSupported => true;

        public bool SubTileSupported => true;

        /// <summary>
        /// Null means unknown: the device is not ready or the last read failed.
        /// </summary>
        double? workingDistance;
        public double? WorkingDistance
        {
            get { return workingDistance; }
            private set
            {
                // DoubleEqualsWithDelta is used here on nullable values, so small jitter in
                // reported working distance does not raise WDChanged.
                if (!Decimal.DoubleEqualsWithDelta(workingDistance, value))
                {
                    workingDistance = value;
                    WDChanged?.Invoke(this, workingDistance);
                }
            }
        }

        /// <summary>
        /// Holds Length.Empty while the SEM device is not ready; CurrentFov uses Meters from this
        /// as the field width.
        /// </summary>
        Length hfw;
        public Length Hfw
        {
            get
            {
                return hfw;
            }
            private set
            {
                if (hfw != value)
                {
                    hfw = value;
                    HfwChanged?.Invoke(this, new HfwChangedEventArgs(hfw));
                }
            }
        }

        double brightness;
        public double Brightness
        {
            get { return brightness; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(brightness, value))
                {
                    brightness = value;
                    BrightnessChanged?.Invoke(this, brightness);
                }
            }
        }

        double contrast;
        public double Contrast
        {
            get { return contrast; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(contrast, value))
                {
                    contrast = value;
                    ContrastChanged?.Invoke(this, contrast);
                }
            }
        }

        public event EventHandler<double?> WDChanged;
        public event EventHandler<HfwChangedEventArgs> HfwChanged;
        public event EventHandler SparseTileSetsSupportChanged;
        public event EventHandler CurrentModeChanged;
        public event EventHandler StageGeometryChanged;
        public event EventHandler<double> BrightnessChanged;
        public event EventHandler<double> ContrastChanged;

        #endregion Public and Internal Properties


        #region Public and Internal Methods

        /// <summary>
        /// Returns a new single-element list on each call, so callers may modify it without
        /// affecting the manager.
        /// </summary>
        public IList<string> GetAvailableModes()
        {
            return new List<string>() { "SEM" };
        }

        public IList<string> GetAllModes()
        {
            return GetAvailableModes();
        }

        #endregion Public and Internal Methods

        #region Stage geometry

        /// <summary>
        /// Null means the stage travel is unknown, and MoveToInternal refuses to move while it is
        /// null.
        /// </summary>
        Limits<Position>? stageLimits;
        public Limits<Position>? StageLimits
        {
            get { return stageLimits; }
            private set
            {
                // Only Min and Max are compared; a change raises StageGeometryChanged rather than
                // a limits-specific event.
                if (stageLimits?.Max != value?.Max || stageLimits?.Min != value?.Min)
                {
                    stageLimits = value;
                    StageGeometryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Stored as positive values; the instrument reports a negative range, which
        /// UpdateHighTenstionLimits negates and swaps before it is written here.
        /// </summary>
        Limits<double> highVoltageLimits;
        public Limits<double> HighVoltageLimits
        {
            get { return highVoltageLimits; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(highVoltageLimits.Max, value.Max) ||
                    !Decimal.DoubleEqualsWithDelta(highVoltageLimits.Min, value.Min))
                {
                    highVoltageLimits = value;
                    HighVoltageLimitsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        Limits<double> currentHfwLimits;
        public Limits<double> CurrentHfwLimits
        {
            get { return currentHfwLimits; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(currentHfwLimits.Max, value.Max) ||
                    !Decimal.DoubleEqualsWithDelta(currentHfwLimits.Min, value.Min))
                {
                    currentHfwLimits = value;
                    CurrentHfwLimitsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Writing this public field directly skips SpotSizeLimitsChanged; only the property setter
        /// raises it.
        /// </summary>
        public Limits<double> spotSizeLimits;
        public Limits<double> SpotSizeLimits
        {
            get { return spotSizeLimits; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(spotSizeLimits.Max, value.Max) ||
                    !Decimal.DoubleEqualsWithDelta(spotSizeLimits.Min, value.Min))
                {
                    spotSizeLimits = value;
                    SpotSizeLimitsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        Limits<double> wdLimits;
        public Limits<double> WDLimits
        {
            get { return wdLimits; }
            private set
            {
                if (!Decimal.DoubleEqualsWithDelta(wdLimits.Max, value.Max) ||
                    !Decimal.DoubleEqualsWithDelta(wdLimits.Min, value.Min))
                {
                    wdLimits = value;
                    WDLimitsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler CurrentHfwLimitsChanged;
        public event EventHandler HighVoltageLimitsChanged;
        public event EventHandler SpotSizeLimitsChanged;
        public event EventHandler WDLimitsChanged;

        public event EventHandler ScanRotationAngleChanged;
        public event EventHandler ScanRotationLimitsChanged;
        public event EventHandler CanSetScanRotationChanged;

        /// <summary>
        /// Starts empty and is reset to Angle.Empty by UpdateScanRotationAngle whenever the SEM
        /// device is not ready.
        /// </summary>
        Angle scanRotationAngle = Angle.Empty;
        public Angle ScanRotationAngle
        {
            get { return scanRotationAngle; }
            set
            {
                // Compared with DoubleEqualsWithPrecision at precision 3 on radians, so a value
                // equal to the cached one at that precision sends nothing to the instrument.
                if (!Decimal.DoubleEqualsWithPrecision(scanRotationAngle.Radians, value.Radians, 3))
                {
                    scanRotationAngle = value;
                    // SetScanRotation silently does nothing outside ElectronBeamView, yet the
                    // cached angle and both events are still updated on the following lines, so
                    // the cache can differ from the instrument until the next
                    // UpdateScanRotationAngle.
                    SetScanRotation(value);
                    ScanRotationAngleChanged?.Invoke(this, EventArgs.Empty);
                    // HfwChanged is raised with the unchanged hfw as well, so subscribers to that
                    // event also see rotation changes.
                    HfwChanged?.Invoke(this, new HfwChangedEventArgs(hfw));
                }
            }
        }

        public bool IsScanRotationSupported => true;

        /// <summary>
        /// A new Limits instance is built on each read, spanning -180 to 180 degrees.
        /// </summary>
        public Limits<Angle> ScanRotationLimits
        {
            get
            {
                return new Limits<Angle>
                {
                    Min = new Angle(-180, Angle.AngleUnit.Degree),
                    Max = new Angle(180, Angle.AngleUnit.Degree),
                };
            }
        }

        public bool CanSetScanRotation
        {
            get
            {
                // Depends on the cached operational mode, which is why UpdateOperationalMode
                // raises CanSetScanRotationChanged after each refresh.
                return CurrentOperationalMode == OperationalMode.ElectronBeamView;
            }
        }

        public Angle ScanRotationAnglePrecision => new Angle(0.01, Angle.AngleUnit.Degree);

        public void ThrowIfNotUnderSem()
        {
            // Reads the operational mode live from the instrument rather than from the cache, so
            // the check holds even if OperationalModeChanged has not yet arrived.
            if (SafeAldalixGet(() => Aldalix.GetOperationalMode()) != OperationalMode.ElectronBeamView)
            {
                throw new ApplicationException("Cannot continue while not under SEM mode. Please move to SEM.");
            }
        }

        #endregion Scan Rotation Angle

        /// <summary>
        /// Defaults to false when the setting is absent or empty.
        /// </summary>
        public static readonly bool Online;

        static AldalixMicroscopeManager()
        {
            // Opens the configuration file belonging to the plugin assembly's own path, not the
            // host executable's.
            var config = ConfigurationManager.OpenExeConfiguration(typeof(AldalixMicroscopeManager).Assembly.Location);
            var settings = (AppSettingsSection)config.GetSection("appSettings");
            string onlineString = settings.Settings["Online"]?.Value;
            if (onlineString != null && !string.IsNullOrEmpty(onlineString))
            {
                // Any value other than true or false, which Boolean.Parse accepts
                // case-insensitively, makes it throw, which fails the type initializer and leaves
                // the class unusable.
                Online = Boolean.Parse(onlineString);
            }
        }

        /// <summary>
        /// Holds the most recent lock returned by CreateExclusiveLock; SetAldalix disposes it
        /// before swapping instruments.
        /// </summary>
        AldalixMicroscopeLock microscopeLock;

        public AldalixMicroscopeManager(IServiceLocator serviceFactory, ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache)
        {
            this.tileLayerDataCache = tileLayerDataCache;
            this.systemLockService = serviceFactory.GetService<ISystemLockService>();

            // Default limits go in first; with no instrument and a Disconnected state,
            // UpdateStageLimits then leaves StageLimits null, which is already its value, so no
            // event fires.
            InitializaLimits();
            UpdateStageLimits();
        }

        /// <summary>
        /// The order matters: dispose the lock tied to the old instrument, detach handlers from it,
        /// swap, set ConnectionState before UpdateMicroscopeState so IsConnected gates the reads
        /// correctly, then subscribe and refresh. Passing null takes the Disconnected path, and the
        /// refresh then clears the connection-dependent caches.
        /// </summary>
        public void SetAldalix(IAldalix aldalix)
        {
            microscopeLock?.Dispose();

            UnsubscribeToAldalixEvents(Aldalix);
            Aldalix = aldalix;
            if (Aldalix != null)
            {
                Log.Write("Connected to " + Aldalix.InstrumentID + " (" + Aldalix.Address + ").", LogSeverity.Debug, "Developer2", "Aldalix");
                ConnectionState = MicroscopeConnectionState.Connected;
                // Runs before handlers are attached, so any events it triggers are not handled
                // here; UpdateMicroscopeState re-reads the exclusive-access status at the end.
                PokeExclusiveAccess();
            }
            else
            {                
                Log.Write("Disconnected.", LogSeverity.Debug, "Developer2", "Aldalix");
                ConnectionState = MicroscopeConnectionState.Disconnected;
            }
            SubscribeToAldalixEvents(Aldalix);

            UpdateMicroscopeState();
        }

        public AldalixMicroscopeLock CreateExclusiveLock()
        {
            // The reference is kept so that SetAldalix can dispose the lock when the instrument is
            // replaced.
            return microscopeLock = AldalixMicroscopeLock.CreateMicroscopeLock(this);
        }

        internal void GetExclusiveAccess()
        {
            Log.Write("Getting the exclusive access for " + MapsLockId + ".", LogSeverity.Information, "Developer2", "Aldalix");
            // Goes through SafeAldalixRequest, so the request is serialized with other commands
            // and retried on AldalixException.
            SafeAldalixRequest(() => Aldalix.GetExclusiveAccess(MapsLockId));
        }

        internal void ReleaseExclusiveAccess()
        {
            Log.Write("Releasing the exclusive access", LogSeverity.Information, "Developer2", "Aldalix");
            SafeAldalixRequest(() => Aldalix.ReleaseExclusiveAccess());
        }

        /// <summary>
        /// When the instrument reports an exclusive lock whose message equals MapsLockId, this
        /// acquires and then releases it, leaving the instrument without an exclusive lock in this
        /// host's name; locks under any other message are left alone.
        /// </summary>
        private void PokeExclusiveAccess()
        {
            var existingLockStatus = SafeAldalixGet(() => Aldalix.GetExclusiveAccessStatus());
            if (existingLockStatus.IsExclusive && existingLockStatus.Message == MapsLockId)
            {
                SafeAldalixRequest(() => Aldalix.GetExclusiveAccess(MapsLockId));
                SafeAldalixRequest(() => Aldalix.ReleaseExclusiveAccess());
            }
        }

        /// <summary>
        /// Runs the blocking routine on the thread pool; cancellation makes it return early between
        /// steps rather than throw OperationCanceledException.
        /// </summary>
        public async Task ActivateAndMoveToSemAsync(CancellationToken cancellationToken)
        {
            await Task.Run(() => ActivateAndMoveToSem(cancellationToken));
        }

        /// <summary>
        /// Steps: Load when Stopped, Activate when the instrument is not in electron-beam mode or
        /// no microscope is reported, then wait until the SEM device is operational and call
        /// MoveToSem. The mode checks read cached properties, which change only when instrument
        /// events arrive during the sleeps.
        /// </summary>
        public void ActivateAndMoveToSem(CancellationToken cancellationToken)
        {
            Log.Write("Activating and moving to SEM", LogSeverity.Debug, "Developer2", "Aldalix");

            if (CurrentOperationalMode == OperationalMode.Stopped && !cancellationToken.IsCancellationRequested)
            {
                Log.Write("Loading", LogSeverity.Debug, "Developer2", "Aldalix");
                // The null-conditional call means that with no instrument attached the request
                // runs an action that does nothing.
                SafeAldalixRequest(() => Aldalix?.Load());
            }
            if (CurrentInstrumentMode != InstrumentMode.ElectronBeam || CurrentOperationalMode == OperationalMode.NoMicroscope)
            {
                if (!cancellationToken.IsCancellationRequested)
                {
                    Log.Write("Activating", LogSeverity.Debug, "Developer2", "Aldalix");
                    SafeAldalixRequest(() => Aldalix?.Activate());
                    // A fixed 2 s pause after Activate gives mode-change events time to update the
                    // cached state before it is checked again.
                    Thread.Sleep(TimeSpan.FromSeconds(2));
                }
            }
            if (CurrentOperationalMode != OperationalMode.ElectronBeamView && !cancellationToken.IsCancellationRequested)
            {
                // The wait has no timeout: it ends only when a listed device mode is reported or
                // the token is cancelled, polling every 2 s.
                while (!cancellationToken.IsCancellationRequested && !ISemOperational())
                {
                    Thread.Sleep(TimeSpan.FromSeconds(2));
                }

                if (!cancellationToken.IsCancellationRequested)
                {
                    Log.Write("Moving to SEM", LogSeverity.Debug, "Developer2", "Aldalix");
                    SafeAldalixRequest(() => Aldalix?.MoveToSem());
                }
            }

            // Initializing, Charging, Venting and Ready count as operational; any other mode, or
            // null when unknown, keeps the loop waiting.
            bool ISemOperational()
            {
                return CurrentSemDeviceMode == SemMode.Initializing || CurrentSemDeviceMode == SemMode.Charging
                            || CurrentSemDeviceMode == SemMode.Venting || CurrentSemDeviceMode == SemMode.Ready;
            }
        }


        /// <summary>
        /// Accepts any IAldalixAcquisitionParameters; a fixed working distance is sent first, then
        /// system parameters, then scan parameters. The same key is passed down, and each nested
        /// call locks it again.
        /// </summary>
        public void ApplyAcquisitionParameters(object key, IAcquisitionParameters acquisitionParameters)
        {
            var msAcquisitionParameters = acquisitionParameters as IAldalixAcquisitionParameters;
            if (msAcquisitionParameters == null)
            {
                throw new ArgumentException("Acquisition parameters object of type Aldalix.AcquisitionParameters required.", nameof(acquisitionParameters));
            }

            using (systemLockService.Lock(key))
            {
                if (msAcquisitionParameters.FocusSettings?.CurrentFocusStrategy == FocusStrategy.Fixed && msAcquisitionParameters.FocusSettings?.FixedWorkingDistance != null)
                {
                    // The cast cannot see null here because the condition above already required
                    // FixedWorkingDistance to have a value.
                    double fixedWorkingDistance = (double)msAcquisitionParameters.FocusSettings?.FixedWorkingDistance;
                    SetWD(fixedWorkingDistance);
                }

                ApplySystemParameters(key, msAcquisitionParameters);
                ApplyScanParameters(key, msAcquisitionParameters);
            }
        }

        public void ApplySystemParameters(object key, IAldalixAcquisitionParameters acquisitionParameters)
        {
            using (systemLockService.Lock(key))
            {
                bool semParamsHaveChanged = false;
                // High tension and spot size are sent only when the instrument's current reading
                // differs, within the delta, from the requested value.
                if (!Decimal.DoubleEqualsWithDelta(GetHightTension(), acquisitionParameters.HighVoltage))
                {
                    SetHighTension(acquisitionParameters.HighVoltage);
                    semParamsHaveChanged = true;
                }

                if (!Decimal.DoubleEqualsWithDelta(GetSpotSize(), acquisitionParameters.SpotSize))
                {
                    SetSpotSize(acquisitionParameters.SpotSize);
                    semParamsHaveChanged = true;
                }

                // The one-second pause happens only when high tension or spot size was sent; for
                // example, if only the spot size differs there is one command, a 1000 ms sleep,
                // then the three commands below.
                if (semParamsHaveChanged)
                    Thread.Sleep(1000);

                // HFW, contrast and brightness are sent on every call, whether or not they already
                // match.
                SetHfw(acquisitionParameters.Hfw);
                SetContrast(acquisitionParameters.Contrast);
                SetBrightess(acquisitionParameters.Brightness);
            }
        }

        public void ApplyScanParameters(object key, IAldalixAcquisitionParameters acquisitionParameters)
        {
            using (systemLockService.Lock(key))
            {
                // The current viewing mode is read back so that its ScanMode and any scan settings
                // the parameters do not cover are kept; only ScanParams is overlaid before the
                // whole mode is sent back.
                var viewingMode = GetSemViewingMode();

                viewingMode.ScanParams = acquisitionParameters.CopyToScanParams(viewingMode.ScanParams);
                SafeAldalixRequest(() => Aldalix.SetSemViewingMode(viewingMode));
            }
        }

        /// <summary>
        /// Works in the opposite direction to ApplyTileSetDefinition: it captures the live
        /// microscope state into the layer's cached parameters, pins focus to Fixed at the current
        /// WorkingDistance (which may be null), and copies HFW, pixel size and pixel format onto
        /// the layer. No system lock is taken here.
        /// </summary>
        public void ApplyMicroscopeSettings(ITileLayer tileLayer)
        {
            if (tileLayer == null)
            {
                throw new ArgumentNullException(nameof(tileLayer));
            }
            var aldalixAcquisitionParameters = tileLayerDataCache.GetParameters(tileLayer);
            if (aldalixAcquisitionParameters == null)
            {
                throw new MapsAldalixException("Acquisition parameters object not found for " + tileLayer.DisplayName + ".");
            }

            ApplyMicroscopeSettings(aldalixAcquisitionParameters);

            aldalixAcquisitionParameters.FocusSettings.FixedWorkingDistance = WorkingDistance;
            aldalixAcquisitionParameters.FocusSettings.CurrentFocusStrategy = FocusStrategy.Fixed;

            tileLayer.TileHfw = new LengthValue(aldalixAcquisitionParameters.Hfw);

            tileLayer.TilePixelWidth = aldalixAcquisitionParameters.Resolution.Width;
            tileLayer.TilePixelHeight = aldalixAcquisitionParameters.Resolution.Height;

            // HDR parameters give 16-bit grey tiles and all others 8-bit.
            tileLayer.PixelFormat = aldalixAcquisitionParameters.Hdr ? PixelFormats.Gray16 : PixelFormats.Gray8;
        }

        public void ApplyMicroscopeSettings(AldalixAcquisitionParameters acquisitionParameters)
        {
            var viewingMode = GetSemViewingMode();

            acquisitionParameters.CopyFromScanParams(viewingMode.ScanParams);
            acquisitionParameters.Hfw = Hfw.Meters;
            // When the instrument read yields null (device not ready or the read failed), the
            // previous spot size and high voltage are kept rather than cleared.
            acquisitionParameters.SpotSize = GetSpotSize() ?? acquisitionParameters.SpotSize;
            acquisitionParameters.HighVoltage = GetHightTension() ?? acquisitionParameters.HighVoltage;
            acquisitionParameters.Contrast = Contrast;
            acquisitionParameters.Brightness = Brightness;
        }

        /// <summary>
        /// Null layer gives ArgumentNullException, a layer with no cached parameters gives
        /// ArgumentException, and otherwise the parameters are pushed to the instrument under the
        /// key.
        /// </summary>
        public void ApplyTileSetDefinition(object key, ITileLayer tileLayer)
        {
            if (tileLayer == null)
            {
                throw new ArgumentNullException(nameof(tileLayer));
            }
            var parameters = tileLayerDataCache.GetParameters(tileLayer);
            if (parameters == null)
            {
                throw new ArgumentException("TileLayer of this type not supported", nameof(tileLayer));
            }
            ApplyAcquisitionParameters(key, parameters);
        }

        /// <summary>
        /// No null check here; the layer goes straight to the cache lookup.
        /// </summary>
        public bool CanApplyTileSetDefinition(ITileLayer tileLayer)
        {
            return tileLayerDataCache.GetParameters(tileLayer) != null;
        }

        public double? GetServerAcquisitionTimeEstimate(ITileLayer tileLayer)
        {
            if (tileLayer == null)
            {
                throw new ArgumentNullException(nameof(tileLayer));
            }
            var parameters = tileLayerDataCache.GetParameters(tileLayer);
            if (parameters == null)
            {
                throw new ArgumentException("TileLayer of this type not supported", nameof(tileLayer));
            }

            var viewingMode = GetSemViewingMode();

            // Estimates with the same scan parameters an acquisition would use: the current
            // viewing mode's ScanParams overlaid with the layer's parameters. The call is not
            // routed through the retry accessor.
            return Aldalix?.GetSemAcquisitionTimeEstimate(parameters.CopyToScanParams(viewingMode.ScanParams), false);
        }

        public string GrabImage(object key, Position position, IAcquisitionParameters acquisitionParameters)
        {
            // Convenience overload that applies both acquisition and scan parameters before
            // grabbing.
            return GrabImage(key, position, acquisitionParameters, true, true);
        }

        public string GrabImage(object key, IAcquisitionParameters acquisitionParameters)
        {
            return GrabImage(key, acquisitionParameters, true, true);
        }

        public string GrabImage(object key, Position position, IAcquisitionParameters acquisitionParameters, bool applyAcquisitionParameters, bool applyScanParameters)
        {
            // The stage move and the capture run inside one Lock(key) scope.
            using (systemLockService.Lock(key))
            {
                MoveTo(key, position);
                return GrabImage(key, acquisitionParameters, applyAcquisitionParameters, applyScanParameters);
            }
        }

        /// <summary>
        /// Only the concrete AldalixAcquisitionParameters type is accepted here, which is narrower
        /// than the interface ApplyAcquisitionParameters takes. The image is written to a new TIFF
        /// in the temp folder and its path is returned; the caller is responsible for deleting that
        /// file.
        /// </summary>
        public string GrabImage(object key, IAcquisitionParameters acquisitionParameters, bool applyAcquisitionParameters, bool applyScanParameters)
        {
            var msAcquisitionParameters = acquisitionParameters as AldalixAcquisitionParameters;
            if (msAcquisitionParameters == null)
            {
                throw new ArgumentException("Acquisition parameters object of type Aldalix.AcquisitionParameters required.", nameof(acquisitionParameters));
            }

            using (systemLockService.Lock(key))
            {
                // A fresh Guid per file keeps concurrent grabs from writing to the same temp path.
                string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
                AldalixImageIO.SaveAsTiff(GrabImageInternal(key, msAcquisitionParameters, applyAcquisitionParameters, applyScanParameters), fileName);
                return fileName;
            }
        }

        public AldalixImage GrabImage(object key)
        {
            using (systemLockService.Lock(key))
            {
                // Null parameters are fine here because with both flags false GrabImageInternal
                // never dereferences them; the image uses the current viewing mode as it is.
                return GrabImageInternal(key, null, false, false);
            }
        }

        public string GrabReducedAreaImage(object key, System.Windows.Point reducedAreaCenter, System.Drawing.Size resolution, System.Drawing.Size reducedAreaResolution, TimeSpan dwellTime)
        {
            throw new NotImplementedException("Reduced area acquisition not supported");
        }

        public string GrabSnapshot()
        {
            throw new NotImplementedException("Quick snapshot not implemented for Aldalix");
        }

        /// <summary>
        /// Returns the stored overview image if it is present and non-empty; otherwise it moves to
        /// NavCam, refreshes the overview, re-reads it, and moves back to SEM in the finally block,
        /// whether or not the refresh worked. Any failure inside is wrapped in
        /// MapsAldalixException, and an image still empty after the refresh is returned as it is.
        /// </summary>
        public AldalixImage GrabNavCam(object lockKey)
        {
            using (systemLockService.Lock(lockKey))
            {
                var overviewImage = SafeAldalixGet(() => Aldalix.NavCamGetOverviewImage());
                if(overviewImage?.Image == null || overviewImage.Image.IsEmpty)
                { 
                    Log.Write("No NavCam image available, getting a new one.", LogSeverity.Debug, "Developer2", "Aldalix");
                    try
                    {
                        SafeAldalixRequest(() => Aldalix.MoveToNavCam());
                        SafeAldalixRequest(() => Aldalix.NavCamUpdateOverviewImage());
                        overviewImage = SafeAldalixGet(() => Aldalix.NavCamGetOverviewImage());
                    }
                    catch (Exception ex)
                    {
                        throw new MapsAldalixException("It was not possible to get the NavCam image.", ex);
                    }
                    finally
                    {
                        SafeAldalixRequest(() => Aldalix.MoveToSem());
                    }
                }
                return overviewImage;
            }
        }

        public AldalixImage GetLiveImageCopy(object lockKey)
        {
            // Returns null unless the SEM is ready or the instrument is in Standby; the copy is
            // requested directly from the instrument, without the retry accessor.
            if (IsSemReady || CurrentOperationalMode == OperationalMode.Standby)
            {
                using (systemLockService.Lock(lockKey))
                {
                    return Aldalix.SemGetLiveImageCopy();
                }
            }

            return null;
        }

        public void MoveTo(object key, Position position)
        {
            using (systemLockService.Lock(key))
            {
                MoveToInternal(position);
            }
        }

        /// <summary>
        /// async void: the caller regains control at the first await and cannot await the move,
        /// while the lock stays held until the move finishes because the using spans the await.
        /// Move failures show a warning dialog instead of propagating.
        /// </summary>
        public async void MoveToAsync(object key, Position position)
        {
            using (systemLockService.Lock(key))
            {
                try
                {
                    await Task.Run(() => MoveToInternal(position));
                }
                catch (Exception ex)
                {
                    MapsServices.GetService<IDialogService>().ShowMessage("Movement stopped", ex.Message, MessageDialog.ButtonPreset.Ok, MessageDialog.DialogIcon.Warning);
                }
            }
        }

        public void SetHfw(double hfw)
        {
            SafeAldalixRequest(() => Aldalix.SetHFW(hfw));
        }

        public void SetWD(double wd)
        {
            SafeAldalixRequest(() => Aldalix.SetSemWD(wd));
        }

        public void SetHighTension(double hv)
        {
            // The instrument uses the opposite sign for high tension: a request of 15000 is sent
            // as -15000, and GetHightTension negates readings back.
            SafeAldalixRequest(() => Aldalix.SetSemHighTension(-hv));
        }

        public void SetScanRotation(Angle angle)
        {
            if(CanSetScanRotation)
                SafeAldalixRequest(() => Aldalix.SetSemRotation(-angle.Radians));
        }

        public void SetBrightess(double value)
        {
            SafeAldalixRequest(() => Aldalix.SetSemBrightness(value));
        }

        public void SetContrast(double value)
        {
            SafeAldalixRequest(() => Aldalix.SetSemContrast(value));
        }

        /// <summary>
        /// Returns null when the SEM device is not ready or when the read still fails after the
        /// accessor's retries, since any exception is caught; an instrument reading of -15000 comes
        /// back as 15000.
        /// </summary>
        public double? GetHightTension()
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    return -SafeAldalixGet(() => Aldalix.GetSemHighTension());
                }
                catch
                {
                    return null;
                }
            }

            return null;
        }

        public void SetSpotSize(double spot)
        {
            SafeAldalixRequest(() => Aldalix.SetSemSpotSize(spot));
        }

        /// <summary>
        /// Same pattern as GetHightTension without the sign change: null when the device is not
        /// ready or the read fails.
        /// </summary>
        public double? GetSpotSize()
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    return SafeAldalixGet(() => Aldalix.GetSemSpotSize());
                }
                catch
                {
                    return null;
                }
            }

            return null;
        }

        public void RunAutoFocus()
        {
            Log.Write("Running AF", LogSeverity.Debug, "Developer2", "Aldalix");
            // No lock key is taken; the command is serialized only with other commands through
            // SafeAldalixRequest.
            SafeAldalixRequest(() => Aldalix.SemAutoFocus());
        }

        public void RunAutoContrastBrightess()
        {
            Log.Write("Running ACB", LogSeverity.Debug, "Developer2", "Aldalix");
            SafeAldalixRequest(() => Aldalix.SemAutoContrastBrightness());
        }

        /// <summary>
        /// A live read with retries, not the cached CurrentSemViewingMode; the apply, grab and
        /// estimate paths use it so they always overlay onto the instrument's present settings.
        /// </summary>
        public SemViewingMode GetSemViewingMode()
        {
            return SafeAldalixGet(() => Aldalix.GetSemViewingMode());
        }

        /// <summary>
        /// The width comes from the cached HFW and the height from the scan aspect ratio; for
        /// example, a 1920x1200 scan at 100 µm HFW gives a ratio of 0.625 and a height of 62.5 µm.
        /// A zero scan width gives an infinite or NaN height, since the division is done in double.
        /// </summary>
        public IFovRectangle CurrentFov
        {
            get {
                if(IsConnected && CurrentSemViewingMode != null)
                {
                    var ratio = (double)CurrentSemViewingMode.Value.ScanParams.Size.Height / (double)CurrentSemViewingMode.Value.ScanParams.Size.Width;
                    var fovWidth = Hfw.Meters;
                    var fovHeight = ratio * fovWidth;
                    return new FovRectangle()
                    {
                        X = new LengthValue(CurrentStagePosition.X.Value.Meters),
                        Y = new LengthValue(CurrentStagePosition.Y.Value.Meters),
                        Width = new LengthValue(fovWidth),
                        Height = new LengthValue(fovHeight),
                        Angle = new AngleValue(0),
                        RotationAngle = new AngleValue(ScanRotationAngle.Radians),
                    };
                }
                else
                {
                    // An empty rectangle is returned when not connected or when the viewing mode
                    // is unknown.
                    return new FovRectangle();
                }
            }
        }

        /// <summary>
        /// When applyAcquisitionParameters is true, the full parameter set, including scan
        /// parameters, is pushed to the instrument first. When only applyScanParameters is true,
        /// the overlay is used for this acquisition alone and is not set as the viewing mode. The
        /// parameters must be non-null whenever either flag is true.
        /// </summary>
        private AldalixImage GrabImageInternal(object key, IAldalixAcquisitionParameters acquisitionParameters, bool applyAcquisitionParameters, bool applyScanParameters)
        {
            Log.Write($"Grabbing image (applyAcquisitionParameters = {applyAcquisitionParameters}, applyScanParameters = {applyScanParameters}).", LogSeverity.Debug, "Developer2", "Aldalix");

            if (applyAcquisitionParameters)
            {
                ApplyAcquisitionParameters(key, acquisitionParameters);
            }

            var viewingMode = GetSemViewingMode();
            var scanParams = viewingMode.ScanParams;
            if (applyScanParameters)
            {
                scanParams = acquisitionParameters.CopyToScanParams(viewingMode.ScanParams);
            }

            return SafeAldalixGet(() => Aldalix.SemAcquireImage(scanParams));
        }

        private void MoveToInternal(Position position)
        {
            try
            {
                Log.Write($"Move stage to {position}", LogSeverity.Debug, "Developer2", "Aldalix");
                if (StageLimits != null)
                {
                    IsStageMoving = true;

                    // Each axis is clamped into the stage limits; for example, with X limits -0.05
                    // to 0.05 a requested X of 0.07 is sent as 0.05.
                    double xPosition = Math.Min(StageLimits.Value.Max.X.Value.Meters, Math.Max(position.X.Value.Meters, StageLimits.Value.Min.X.Value.Meters));
                    double yPosition = Math.Min(StageLimits.Value.Max.Y.Value.Meters, Math.Max(position.Y.Value.Meters, StageLimits.Value.Min.Y.Value.Meters));
                    SafeAldalixRequest(() => Aldalix.MoveTo(xPosition, yPosition));
                }
                else
                {
                    // With unknown limits the move is skipped with only a warning logged; no
                    // exception reaches the caller.
                    Log.Write("Stage limit not known, stage move not allowed", LogSeverity.Warning, "Developer2", "Aldalix");
                }
            }
            finally
            {
                // Reset in finally, so a failed move does not leave IsStageMoving stuck at true.
                IsStageMoving = false;
            }
        }
        #region Aldalix event handling

        /// <summary>
        /// Must stay in step with UnsubscribeToAldalixEvents: a handler added here but not removed
        /// there would keep an old instrument calling into this manager after SetAldalix swaps it
        /// out.
        /// </summary>
        private void SubscribeToAldalixEvents(IAldalix aldalix)
        {
            if (aldalix != null)
            {
                aldalix.InstrumentModeChanged += Aldalix_InstrumentModeChanged;

                aldalix.OperationalModeChanged += Aldalix_OperationalModeChanged;

                aldalix.FieldWidthChanged += Aldalix_FieldWidthChanged;
                aldalix.SemWorkingDistanceChanged += Aldalix_SemWorkingDistanceChanged;
                aldalix.StageModeAndPositionChanged += Aldalix_StageModeAndPositionChanged;
                aldalix.StageStrokeChanged += Aldalix_StageStrokeChanged;
                aldalix.FieldWidthRangeChanged += Aldalix_FieldWidthRangeChanged;
                aldalix.SemRotationChanged += Aldalix_SemRotationChanged;
                aldalix.SemViewingModeChanged += Aldalix_SemViewingModeChanged;
                aldalix.SemDeviceModeChanged += Aldalix_SemDeviceModeChanged;
                aldalix.SemSpotSizeRangeChanged += Aldalix_SemSpotSizeRangeChanged;
                aldalix.SemWorkingDistanceRangeChanged += Aldalix_SemWorkingDistanceRangeChanged;
                aldalix.SemContrastChanged += Aldalix_SemContrastChanged;
                aldalix.SemBrightnessChanged += Aldalix_SemBrightnessChanged;
                aldalix.ExclusiveAccessStatusChanged += Aldalix_ExclusiveAccessStatusChanged;
                aldalix.ConnectedChanged += Aldalix_ConnectedChanged;
            }
        }

        private void UnsubscribeToAldalixEvents(IAldalix aldalix)
        {
            if (aldalix != null)
            {
                aldalix.InstrumentModeChanged -= Aldalix_InstrumentModeChanged;

                aldalix.OperationalModeChanged -= Aldalix_OperationalModeChanged;

                aldalix.FieldWidthChanged -= Aldalix_FieldWidthChanged;
                aldalix.SemWorkingDistanceChanged -= Aldalix_SemWorkingDistanceChanged;
                aldalix.StageModeAndPositionChanged -= Aldalix_StageModeAndPositionChanged;
                aldalix.StageStrokeChanged -= Aldalix_StageStrokeChanged;
                aldalix.FieldWidthRangeChanged -= Aldalix_FieldWidthRangeChanged;
                aldalix.SemRotationChanged -= Aldalix_SemRotationChanged;
                aldalix.SemViewingModeChanged -= Aldalix_SemViewingModeChanged;
                aldalix.SemDeviceModeChanged -= Aldalix_SemDeviceModeChanged;
                aldalix.SemSpotSizeRangeChanged -= Aldalix_SemSpotSizeRangeChanged;
                aldalix.SemWorkingDistanceRangeChanged -= Aldalix_SemWorkingDistanceRangeChanged;
                aldalix.SemContrastChanged -= Aldalix_SemContrastChanged;
                aldalix.SemBrightnessChanged -= Aldalix_SemBrightnessChanged;
                aldalix.ExclusiveAccessStatusChanged -= Aldalix_ExclusiveAccessStatusChanged;

                aldalix.ConnectedChanged -= Aldalix_ConnectedChanged;
            }
        }

        /// <summary>
        /// These handlers pass the event payload into the matching Update method, which then uses
        /// the supplied value instead of querying the instrument.
        /// </summary>
        private void Aldalix_StageModeAndPositionChanged(StageModeAndPosition stageModeAndPosition)
        {
            UpdateStagePosition(stageModeAndPosition.Position);
        }

        private void Aldalix_StageStrokeChanged(StageStroke value)
        {
            UpdateStageLimits(value);
        }

        private void Aldalix_FieldWidthChanged(double value)
        {
            UpdateHfw(value);
        }

        private void Aldalix_SemWorkingDistanceChanged(double value)
        {
            UpdateWorkingDistance(value);
        }

        private void Aldalix_SemSpotSizeRangeChanged(RangeD value)
        {
            UpdateSpotSizeLimits(value);
        }

        private void Aldalix_SemWorkingDistanceRangeChanged(RangeD value)
        {
            UpdateWDLimits(value);
        }

        private void Aldalix_SemBrightnessChanged(double value)
        {
            UpdateBrightness(value);
        }

        private void Aldalix_SemContrastChanged(double value)
        {
            UpdateContrast(value);
        }

        private void Aldalix_SemViewingModeChanged(SemViewingMode value)
        {
            UpdateSemViewingMode(value);
        }

        private void Aldalix_InstrumentModeChanged(InstrumentMode value)
        {
            UpdateInstrumentMode(value);
        }

        private void Aldalix_OperationalModeChanged(OperationalMode mode)
        {
            UpdateOperationalMode(mode);
        }
        private void Aldalix_SemDeviceModeChanged(SemMode mode)
        {
            UpdateSemDeviceMode(mode);
        }
        private void Aldalix_FieldWidthRangeChanged(RangeD value)
        {
            UpdateCurrentHfwLimits(value);
        }

        private void Aldalix_SemRotationChanged(double value)
        {
            UpdateScanRotationAngle(value);
        }

        /// <summary>
        /// Both arguments are ignored; UpdateExclusiveAccess re-reads the full status from the
        /// instrument.
        /// </summary>
        private void Aldalix_ExclusiveAccessStatusChanged(bool value, string message)
        {
            UpdateExclusiveAccess();
        }

        /// <summary>
        /// Serializes connection-change handling so that two ConnectedChanged events cannot
        /// interleave their state updates.
        /// </summary>
        private object updateConnectionLockKey = new object();

        private void Aldalix_ConnectedChanged(bool value)
        {
            lock (updateConnectionLockKey)
            {
                // The event's bool is ignored and the instrument is asked directly; a null
                // instrument counts as disconnected.
                if (Aldalix?.Connected() == true)
                {
                    Log.Write("Aldalix reconnected", "Developer2", "Aldalix");
                    if (ConnectionState == MicroscopeConnectionState.WaitingForReconnect)
                    {
                        // The restored-connection popup appears only after a loss this handler
                        // recorded, not on the first connection.
                        MapsServices.GetService<INotificationPopupService>().Show("Aldalix connected", "The connection to the Aldalix restored.");
                    }
                    ConnectionState = MicroscopeConnectionState.Connected;
                    UpdateMicroscopeState();
                }
                else
                {
                    Log.Write("Aldalix disconnected", "Developer2", "Aldalix");
                    // WaitingForReconnect still counts as connected, so IsConnectedChanged is not
                    // raised and the cached values are kept while reconnecting.
                    ConnectionState = MicroscopeConnectionState.WaitingForReconnect;
                    MapsServices.GetService<INotificationPopupService>().Show("Aldalix disconnected", "The connection to the Aldalix has been lost. Attempting to reconnect.");
                }
            }
        }

        #endregion Aldalix event handling

        #region Limits and settings

        /// <summary>
        /// Defaults used before an instrument is read; each is replaced by the instrument's range
        /// once the SEM device is ready and the read succeeds.
        /// </summary>
        private void InitializaLimits()
        {
            HighVoltageLimits = new Rendario.Applications.Perseus.Base.Types.Limits<double> { Min = 1000, Max = 20000 };
            CurrentHfwLimits = new Rendario.Applications.Perseus.Base.Types.Limits<double> { Min = 0.000002, Max = 1e-3 };
            SpotSizeLimits = new Rendario.Applications.Perseus.Base.Types.Limits<double> { Min = 1, Max = 6 };
            WDLimits = new Rendario.Applications.Perseus.Base.Types.Limits<double> { Min = 0.001, Max = 0.08 };
        }

        private void OnIsConnectedChanged()
        {
            IsConnectedChanged?.Invoke(this, EventArgs.Empty);
            UpdateSemReady();
        }

        /// <summary>
        /// For example, connected with ElectronBeam and WaitingForUser gives true, while Standby or
        /// any non-electron-beam instrument mode gives false.
        /// </summary>
        private void UpdateSemReady()
        {
            IsSemReady = IsConnected && CurrentInstrumentMode == InstrumentMode.ElectronBeam && (CurrentOperationalMode == OperationalMode.ElectronBeamView || CurrentOperationalMode == OperationalMode.WaitingForUser);
        }

        /// <summary>
        /// Modes are read first because the later updates gate on IsSemDeviceReady, which depends
        /// on the connection and the SEM device mode. UpdateSemDeviceMode also refreshes the column
        /// values itself, so several of them are read twice here. Exclusive access comes last and
        /// may switch ConnectionState to ExternallyLocked.
        /// </summary>
        private void UpdateMicroscopeState()
        {
            UpdateInstrumentMode();
            UpdateOperationalMode();
            UpdateSemDeviceMode();
            UpdateSemViewingMode();
            UpdateScanRotationAngle();
            UpdateStagePosition();
            UpdateHfw();
            UpdateWorkingDistance();
            UpdateWDLimits();
            UpdateCurrentHfwLimits();
            UpdateSpotSizeLimits();
            UpdateHighTenstionLimits();
            UpdateStageLimits();
            UpdateBrightness();
            UpdateContrast();
            UpdateSemReady();
            UpdateExclusiveAccess();
        }

        /// <summary>
        /// Writes the field directly rather than the property, so an angle read from the instrument
        /// is never sent back to it; a reported 0.1 becomes -0.1 radians.
        /// </summary>
        private void UpdateScanRotationAngle(double? value = null)
        {
            Angle angle;

            if (IsSemDeviceReady)
            {
                double rotation = value ?? SafeAldalixGet(() => Aldalix.GetSemRotation());
                angle = new Angle(-rotation);
            }
            else
            {
                angle = Angle.Empty;
            }

            if (!Decimal.DoubleEqualsWithPrecision(scanRotationAngle.Radians, angle.Radians, 3))
            {
                scanRotationAngle = angle;
                ScanRotationAngleChanged?.Invoke(this, EventArgs.Empty);
                HfwChanged?.Invoke(this, new HfwChangedEventArgs(hfw));
            }
        }

        /// <summary>
        /// A device-mode change can flip the IsSemDeviceReady gate, so every gated value is
        /// refreshed afterwards; for example, going from Ready to Venting empties Hfw, nulls
        /// WorkingDistance and returns the position to (0, 0). Limits, brightness and contrast keep
        /// their last values, because their updates do nothing while the device is not ready.
        /// </summary>
        private void UpdateSemDeviceMode(SemMode? mode = null)
        {
            if (mode != null)
            {
                CurrentSemDeviceMode = mode.Value;
            }
            else if (IsConnected)
            {
                CurrentSemDeviceMode = SafeAldalixGet(() => Aldalix.GetSemDeviceMode());
            }
            else
            {
                CurrentSemDeviceMode = null;
            }

            UpdateScanRotationAngle();
            UpdateStagePosition();
            UpdateHfw();
            UpdateCurrentHfwLimits();
            UpdateWorkingDistance();
            UpdateWDLimits();
            UpdateHighTenstionLimits();
            UpdateSpotSizeLimits();

            UpdateBrightness();
            UpdateContrast();
        }

        private void UpdateOperationalMode(OperationalMode? value = null)
        {
            if (value != null)
            {
                CurrentOperationalMode = value.Value;
            }
            else if (IsConnected)
            {
                CurrentOperationalMode = SafeAldalixGet(() => Aldalix.GetOperationalMode());
            }
            else
            {
                CurrentOperationalMode = OperationalMode.NoMicroscope;
            }
            // Raised on every refresh, even when the mode did not change, because
            // CanSetScanRotation is derived from the operational mode.
            CanSetScanRotationChanged?.Invoke(this, EventArgs.Empty);
            UpdateSemReady();
        }

        private void UpdateInstrumentMode(InstrumentMode? value = null)
        {
            if (value != null)
            {
                CurrentInstrumentMode = value;
            }
            else if (IsConnected)
            {
                CurrentInstrumentMode = SafeAldalixGet(() => Aldalix.GetInstrumentMode());
            }
            else
            {
                CurrentInstrumentMode = null;
            }
        }


        private void UpdateSemViewingMode(SemViewingMode? value = null)
        {
            if (value != null)
            {
                CurrentSemViewingMode = value.Value;
            }
            else if (IsConnected)
            {
                CurrentSemViewingMode = GetSemViewingMode();
            }
            else
            {
                CurrentSemViewingMode = null;
            }
        }

        /// <summary>
        /// Unlike the working-distance update, a failed read here is not caught and reaches the
        /// caller.
        /// </summary>
        private void UpdateHfw(double? value = null)
        {
            if (IsSemDeviceReady)
            {
                double hfw = value ?? SafeAldalixGet(() => Aldalix.GetHFW());
                Hfw = Length.FromMeters(hfw);
            }
            else
            {
                Hfw = Length.Empty;
            }
        }

        private void UpdateWorkingDistance(double? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    // Any failure, after the accessor's retries, sets the distance to null rather
                    // than keeping a stale value.
                    WorkingDistance = value ?? SafeAldalixGet(() => Aldalix.GetSemWD());
                }
                catch
                {
                    WorkingDistance = null;
                }
            }
            else
            {
                WorkingDistance = null;
            }
        }

        /// <summary>
        /// A failed read is logged and the previous limits stay; nothing is reset while the device
        /// is not ready.
        /// </summary>
        private void UpdateWDLimits(RangeD? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    var wdLimits = value ?? SafeAldalixGet(() => Aldalix.GetSemWDRange());
                    WDLimits = new Limits<double> { Min = wdLimits.Min, Max = wdLimits.Max };
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read WDLimits", "Developer2", "Aldalix", ex);
                }
            }
        }

        private void UpdateCurrentHfwLimits(RangeD? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    var hfwLimits = value ?? SafeAldalixGet(() => Aldalix.GetHFWRange());
                    CurrentHfwLimits = new Limits<double> { Min = hfwLimits.Min, Max = hfwLimits.Max };
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read CurrentHfwLimits", "Developer2", "Aldalix", ex);
                }
            }
        }

        /// <summary>
        /// Gated only on IsConnected, not on device readiness, and built from the stroke's SemX and
        /// SemY ranges; no stroke means null limits, which blocks stage moves.
        /// </summary>
        private void UpdateStageLimits(StageStroke? stageStroke = null)
        {
            StageStroke? strokeValue = null;
            if (stageStroke != null)
            {
                strokeValue = stageStroke.Value;
            }
            else if (IsConnected)
            {
                strokeValue = SafeAldalixGet(() => Aldalix.GetStageStroke());
            }

            if (strokeValue != null)
            {
                var min = new Position(strokeValue.Value.SemX.Min, strokeValue.Value.SemY.Min);
                var max = new Position(strokeValue.Value.SemX.Max, strokeValue.Value.SemY.Max);
                StageLimits = new Limits<Position> { Min = min, Max = max };
            }
            else
            {
                StageLimits = null;
            }
        }

        private void UpdateHighTenstionLimits(RangeD? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    var htLimits = value ?? SafeAldalixGet(() => Aldalix.GetSemHighTensionRange());

                    // The instrument's negative range is negated and swapped: -20000 to -1000
                    // becomes Min 1000 and Max 20000.
                    HighVoltageLimits = new Limits<double> { Min = -htLimits.Max, Max = -htLimits.Min };
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read HighVoltageLimits", "Developer2", "Aldalix", ex);
                }
            }
        }

        private void UpdateSpotSizeLimits(RangeD? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    var spotLimits = value ?? SafeAldalixGet(() => Aldalix.GetSemSpotSizeRange());

                    SpotSizeLimits = new Limits<double> { Min = spotLimits.Min, Max = spotLimits.Max };
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read SpotSizeLimits", "Developer2", "Aldalix", ex);
                }
            }
        }

        private void UpdateStagePosition(PointD? stagePosition = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    // Any failure is swallowed and the last known position is kept.
                    var position = stagePosition ?? SafeAldalixGet(() => Aldalix.GetStageModeAndPosition().Position);

                    CurrentStagePosition = new Position(position.X, position.Y, 0, 0, 0, 0);
                }
                catch { }
            }
            else
            {
                CurrentStagePosition = new Position(0, 0);
            }
        }

        private void UpdateBrightness(double? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    Brightness = value ?? SafeAldalixGet(() => Aldalix.GetSemBrightness());
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read Brightness", "Developer2", "Aldalix", ex);
                }
            }
        }

        private void UpdateContrast(double? value = null)
        {
            if (IsSemDeviceReady)
            {
                try
                {
                    Contrast = value ?? SafeAldalixGet(() => Aldalix.GetSemContrast());
                }
                catch (System.Exception ex)
                {
                    Log.WriteException("Could not read Contrast", "Developer2", "Aldalix", ex);
                }
            }
        }

        /// <summary>
        /// Serializes UpdateExclusiveAccess so that the status flags and externalSystemLock are
        /// updated by one thread at a time.
        /// </summary>
        object updateLockKey = new object();
        /// <summary>
        /// The key under which this manager holds the system lock while another process owns the
        /// instrument.
        /// </summary>
        object externalSystemLockKey = new object();
        /// <summary>
        /// Non-null exactly while that system lock is held.
        /// </summary>
        IDisposable externalSystemLock;

        /// <summary>
        /// Reads the instrument's exclusive-access status and classifies it: an exclusive lock
        /// under another message takes the system lock once, shows one popup and sets
        /// ExternallyLocked; anything else releases that lock and sets Connected. The event is
        /// raised after the lock block, carrying the status that was read.
        /// </summary>
        private void UpdateExclusiveAccess()
        {
            if (Aldalix == null) return;

            ExclusiveAccessStatus status = null;
            {
                lock (updateLockKey)
                {
                    status = SafeAldalixGet(() => Aldalix.GetExclusiveAccessStatus());
                    IsLockedByExternalProcess = status.IsExclusive && status.Message != MapsLockId;
                    IsLockedByThisMaps = status.IsExclusive && status.Message == MapsLockId;
                    LockMessage = status.Message;
                    if (IsLockedByExternalProcess)
                    {
                        // The null check makes the system lock and the popup happen once per
                        // foreign lock, not on every status event.
                        if (externalSystemLock == null)
                        {
                            externalSystemLock = systemLockService.Lock(externalSystemLockKey);
                            MapsServices.GetService<INotificationPopupService>().Show("Aldalix locked", "Aldalix is currently locked by " + LockMessage);
                        }
                        ConnectionState = MicroscopeConnectionState.ExternallyLocked;
                    }
                    else
                    {
                        externalSystemLock?.Dispose();
                        externalSystemLock = null;
                        ConnectionState = MicroscopeConnectionState.Connected;
                    }
                }
            }
            ExclusiveLockStateChanged?.Invoke(this, status);
        }

        /// <summary>
        /// CallerMemberName supplies the calling method's name, which the accessor writes to the
        /// log when a call fails.
        /// </summary>
        internal T SafeAldalixGet<T>(Func<T> action, [CallerMemberName] string callerName = null)
        {
            return SafeAldalixAccessor(action, callerName);
        }

        private object aldalixAccessLock = new object();
        /// <summary>
        /// Commands are serialized through aldalixAccessLock so two threads never send instrument
        /// commands at once; reads through SafeAldalixGet do not take this lock and may run
        /// alongside a command.
        /// </summary>
        internal void SafeAldalixRequest(Action action, [CallerMemberName] string callerName = null)
        {
            lock(aldalixAccessLock)
            {
                // The Action is wrapped in a Func returning true so commands reuse the same retry
                // loop. The access lock is held through the retry sleeps too, so other commands
                // can wait for the full retry span.
                SafeAldalixAccessor(() =>
                {
                    action();
                    return true;
                }, callerName);
            }
        }

        const int attemptCountLimit = 3;
        const int retryIntervalSeconds = 3;

        /// <summary>
        /// Runs an instrument call up to attemptCountLimit times, sleeping retryIntervalSeconds
        /// between tries, so a failing call blocks the caller for at least 6 s before giving up (3
        /// attempts, 2 waits of 3 s). Only AldalixException is retried; any other exception escapes
        /// on the first attempt.
        /// </summary>
        private T SafeAldalixAccessor<T>(Func<T> action, string callerName)
        {
            int attemptCount = 0;
            while (true)
            {
                try
                {
                    return action();
                }
                catch (AldalixException aldalixException)
                {
                    // The caller name is logged only when it is available; the exception itself is
                    // always logged below.
                    if (!String.IsNullOrEmpty(callerName))
                    {
                        Log.Write(callerName + " requested, but failed:", "Developer2", "Aldalix");
                    }

                    Log.WriteException(aldalixException.Message, "InternalError", "Aldalix", aldalixException);

                    if (++attemptCount < attemptCountLimit)
                    {
                        Log.Write($"Retry in {retryIntervalSeconds} s.", "Developer2", "Aldalix");
                        Thread.Sleep(TimeSpan.FromSeconds(retryIntervalSeconds));
                    }
                    else
                    {
                        // After the last attempt, communication failures are wrapped in
                        // MapsAldalixException so callers can tell a lost connection apart from an
                        // instrument refusal; every other code is rethrown with its original
                        // stack.
                        if (aldalixException.Code == AldalixErrorCode.CommunicationError
                            || aldalixException.Code == AldalixErrorCode.NoResponse
                            || aldalixException.Code == AldalixErrorCode.Unreachable)
                        {
                            throw new MapsAldalixException("Microscope did not respond. The connection may be lost.", aldalixException);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }


        #endregion limits and settings

    }
}
