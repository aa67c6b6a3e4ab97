namespace Rendario.Applications.Common.Omp.Offline
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Windows.Threading;

	using Rendario.Applications.Common.Omp.Interface;

	/// <summary>
	/// Represents an offline (no hardware) instrument and provides methods
	/// to control it.
	/// </summary>
	/// <threadsafety static="true" instance="false"/>
	internal partial class Instrument : OmpBaseOffline, IInstrument
	{
		/// <summary>
		/// The default name of the instrument configuration file.
		/// </summary>
		internal const string DefaultConfigurationFileName = "OfflineOmp.config";

		private InstrumentSettingsForm _instrumentSettingsForm;
		private InstrumentMode _instrumentMode;
		private bool _isDisposed;

		/// <summary>
		/// The resolutions that the electron beam scans.
		/// </summary>
		private readonly IResolution[] _scanningResolutions = new IResolution[]
		{
			new Resolution(128, 128),
			new Resolution(256, 256),
			new Resolution(512, 512),
			new Resolution(1024, 1024),
			new Resolution(2048, 2048),
			new Resolution(4096, 4096),
		};

		/// <summary>
		/// Initializes a new instance of the <see cref="Instrument"/> class.
		/// </summary>
		/// <param name="configurationFileName">
		/// The name of the instrument's configuration file.
		/// If no name is specified (i.e. if <c>null</c> or an empty string is passed), "<see cref="DefaultConfigurationFileName"/>" will be used.
		/// </param>
		public Instrument(string configurationFileName = null)
		{
			// Null and empty names are treated alike and both fall back to the default file.
			if (string.IsNullOrEmpty(configurationFileName))
			{
				configurationFileName = DefaultConfigurationFileName;
			}

			// The configuration must be loaded before InitOmpOffline, which reads high voltage,
			// initial mode and magnification series from it.
			OfflineConfiguration.CreateConfiguration(configurationFileName);

			Log.Developer1.Information("Creating OMP-Offline...");
			InitOmpOffline();
			Log.Developer1.Information(@"Successfully created OMP-Offline.");

			// Either flag alone suppresses the window; InitOmpOffline still runs, so the
			// instrument is usable without it.
			if (!InstrumentSettingsForm.DoNotOpenSettingsForm &&
				OfflineConfiguration.ShowInstrumentSettingsForm)
			{
				// The settings form gets its own STA thread with a WPF dispatcher loop, so it
				// stays responsive while the caller's thread returns from the constructor.
				var thread = new Thread(new ThreadStart(() =>
				{
					_instrumentSettingsForm = new InstrumentSettingsForm(this);
					_instrumentSettingsForm.FormClosed += (s, e) =>
					{
						// Closing the form ends Dispatcher.Run on this thread, which lets the
						// thread exit.
						Dispatcher.CurrentDispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
					};
					_instrumentSettingsForm.Show();
					// Pulse only after Show, so the waiting constructor sees a form that is both
					// assigned and visible.
					lock (this)
					{
						Monitor.PulseAll(this);
					}
					// Pump messages for the form until the dispatcher is shut down by FormClosed.
					Dispatcher.Run();
				}));

				// Windows Forms requires a single-threaded apartment on the thread that owns the
				// form.
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();

				// Block the constructor until the form thread has created and shown the form;
				// otherwise the constructor could return with _instrumentSettingsForm still null,
				// and Dispose would then skip closing the form.
				lock (this)
				{
					// The loop guards against spurious wakeups and against PulseAll firing before
					// this thread reaches Wait; if the form was already assigned, Wait is never
					// entered.
					while (_instrumentSettingsForm == null)
					{
						Monitor.Wait(this);
					}
				}
			}
		}

		/// <summary>
		/// Initializes the OMP Offline module, without opening "InstrumentSettingsForm".
		/// </summary>
		private void InitOmpOffline()
		{
			// Create the models.
			Acquisition = new Acquisition(_scanningResolutions);
			CmosProtector = new CmosProtector();
			Configuration = new Configuration();

			// Illumination and projection are created before the column but need it, so their
			// Column back-references are assigned right after the column exists.
			var illumination = new Illumination(Configuration);
			var projection = new Projection(this);

			Column = new Column(this, new Optics(illumination, projection));
			// These casts assume Column holds the concrete Column created on the line above.
			projection.Column = (Column)Column;
			illumination.Column = (Column)Column;

			// Detectors share the same Acquisition instance created first in this method.
			Detectors = new Detectors(Acquisition);
			Dongle = new Dongle();
			OmpConfiguration = new OmpConfiguration();
			// Scan and Acquisition receive the same resolution array, so both see the same six
			// square sizes, 128 to 4096.
			Scan = new Scan(_scanningResolutions);
			var configHelper = new ConfigHelper();
			// A missing setting yields no value and is treated the same as false, selecting the
			// local simulated autoloader.
			var useSimulator = configHelper.GetBoolFromAppSettings("UseRemoteAutoloaderSimulator");
			if (useSimulator.HasValue && useSimulator.Value)
			{
				// Use simulator.
				var objHandle =
					Activator.CreateInstance(
						"Applications.SciencesAppsShared.GridAtlas.Simulation.RemoteAutoloader",
						"Applications.SciencesAppsShared.GridAtlas.Simulation.RemoteAutoloader.Autoloader");
				// The type is created by assembly and type name at run time, so a rename of either
				// breaks this only when the setting is enabled.
				Autoloader = (IAutoloader)objHandle.Unwrap();
			}
			else
			{
				Autoloader = new Interface.Simulation.SimulatedAutoloader();
			}
			Screen = new Screen();
			TemperatureControl = new TemperatureControl();
			Vacuum = new Vacuum();
			FegRegister = new FegRegister();
			SampleLoader = new Offline.OfflineSampleLoader();
			VibrationManager = new Offline.OfflineVibrationManager();
			StorageInformation = new Offline.OfflineStorageInformation();

			// Set initial properties.			
			Column.Source.HighVoltage = OfflineConfiguration.HighVoltage;
			// Mode setup runs after high voltage is set and before the magnification series is
			// applied, so the series assignment is not overwritten by the mode rules.
			SetInitialInstrumentMode();
			Column.Optics.Projection.MagnificationSeries = OfflineConfiguration.InitialMagnificationSeries;
		}

		/// <summary>
		/// Gets a value indicating whether this instance has been disposed.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance has been disposed; otherwise, <c>false</c>.
		/// </value>
		[SuppressMessage("Maintainability", "CA1065:Do not raise exceptions in unexpected locations")]
		public bool IsDisposed => _isDisposed;

		/// <summary>
		/// Gets a value indicating whether this instance is running.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is running; otherwise, <c>false</c>.
		/// </value>
		public bool IsRunning => !_isDisposed;

		/// <summary>
		/// Gets the health monitoring instance.
		/// </summary>
		/// <param name="publisherName">Name of the publisher.</param>
		/// <exception cref="HealthMonitoringException">Always; health monitoring is not available offline.</exception>
		public IHealthMonitoring GetHealthMonitoring(string publisherName)
		{
			// Health monitoring is unavailable in this offline instrument; every call throws.
			throw new HealthMonitoringException();
		}

		/// <summary>
		/// Gets the health monitoring instance.
		/// </summary>
		/// <param name="publisherName">Name of the publisher.</param>
		/// <exception cref="HealthMonitoringException">Always; health monitoring is not available offline.</exception>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public IHealthMonitoringParameters GetHealthMonitoringParameters(string publisherName)
		{
			throw new HealthMonitoringException();
		}

		/// <summary>
		/// Refreshes the connection to the instrument.
		/// </summary>
		public void RefreshConnection()
		{
			// Nothing is connected offline, so refreshing only logs.
			Log.Developer1.Information("Refreshing connection...");
			Log.Developer1.Information(@"Connection refreshed.");
		}

		/// <summary>
		/// Sets the instrument mode to the corresponding instrument mode name and makes the appropriate
		/// model changes to support it.
		/// </summary>
		private void SetInitialInstrumentMode()
		{
			// This sets the field directly instead of going through Mode, so no column mode change
			// event is raised during construction.
			_instrumentMode = OfflineConfiguration.InitialInstrumentMode;
			OpticsRulesModel.SetupInstrument(_instrumentMode, Column.Optics.Projection, Column.Optics.Illumination);
		}

		/// <summary>
		/// Gets or sets the <see cref="InstrumentMode"/>.
		/// </summary>
		/// <value>The <see cref="InstrumentMode"/>.</value>
		public InstrumentMode Mode
		{
			get => _instrumentMode;
			set
			{
				// Assigning the current mode is a no-op: no optics rules are reapplied and no
				// event fires.
				if (_instrumentMode == value)
				{
					return;
				}

				_instrumentMode = value;
				// Optics rules are applied before the event fires, so handlers observe the new
				// optics state.
				OpticsRulesModel.SetupInstrument(_instrumentMode, Column.Optics.Projection, Column.Optics.Illumination);

				// Envelop change event handler.
				if (Column != null)
				{
					(Column as Column)?.FireColumnModeChanged();
				}
			}
		}

		/// <summary>
		/// Gets the acquisition manager.
		/// </summary>
		/// <value>
		/// The acquisition manager.
		/// </value>
		public IAcquisition Acquisition { get; private set; }

		/// <summary>
		/// Gets the CMOS protector.
		/// </summary>
		/// <value>
		/// The CMOS protector.
		/// </value>
		public ICmosProtector CmosProtector { get; private set; }

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>
		/// The column.
		/// </value>
		public IColumn Column { get; private set; }

		/// <summary>
		/// Gets the instrument configuration.
		/// </summary>
		/// <value>
		/// The instrument configuration.
		/// </value>
		public IConfiguration Configuration { get; private set; }

		/// <summary>
		/// Gets the detectors.
		/// </summary>
		/// <value>
		/// The detectors.
		/// </value>
		public IDetectors Detectors { get; private set; }

		/// <summary>
		/// Gets the security device.
		/// </summary>
		/// <value>
		/// The security device.
		/// </value>
		public IDongle Dongle { get; private set; }

		/// <summary>
		/// Gets the integrated vibration isolation system.
		/// </summary>
		/// <value>
		/// The integrated vibration isolation system.
		/// </value>
		public IIntegratedVibrationIsolationSystem IntegratedVibrationIsolationSystem { get; private set; }

		/// <summary>
		/// Gets a flag that indicates if IC is supported.
		/// </summary>
		/// <value>
		///   <c>true</c> if IC is supported; otherwise, <c>false</c>.
		/// </value>
		public virtual bool IsIntegratedVibrationIsolationSystemSupported { get; private set; }

		/// <summary>
		/// Gets the OMP configuration.
		/// </summary>
		/// <value>
		/// The OMP configuration.
		/// </value>
		public IOmpConfiguration OmpConfiguration { get; private set; }

		/// <summary>
		/// Gets the scan.
		/// </summary>
		/// <value>
		/// The scan.
		/// </value>
		public IScan Scan { get; private set; }

		/// <summary>
		/// Gets the autoloader.
		/// </summary>
		/// <value>The autoloader.</value>
		public IAutoloader Autoloader { get; private set; }

		/// <summary>
		/// Gets the sample loader.
		/// </summary>
		/// <value>The sample loader.</value>
		public Interface.SampleLoading.ISampleLoader SampleLoader { get; private set; }

		/// <summary>
		/// Gets the vibration manager.
		/// </summary>
		/// <value>The vibration manager.</value>
		public Interface.VibrationManagement.IVibrationManager VibrationManager { get; private set; }

		/// <summary>
		/// Gets the door hatch of the instrument automated enclosure.
		/// </summary>
		/// <value>The door hatch of the instrument automated enclosure.</value>
		public IUserDoorHatch AutomatedEnclosureDoor { get; }

		/// <summary>
		/// Gets the screen.
		/// </summary>
		/// <value>
		/// The screen.
		/// </value>
		public IScreen Screen { get; private set; }

		/// <summary>
		/// Gets the temperature control.
		/// </summary>
		/// <value>
		/// The temperature control.
		/// </value>
		public ITemperatureControl TemperatureControl { get; private set; }

		/// <summary>
		/// Gets the vacuum.
		/// </summary>
		/// <value>
		/// The vacuum.
		/// </value>
		public IVacuum Vacuum { get; private set; }

		/// <summary>
		/// Gets the metadata converter helper.
		/// </summary>
		/// <value>The metadata converter helper.</value>
		public IMetadataConverterHelper MetadataConverterHelper { get; private set; }

		/// <summary>
		/// Gets the FEG register.
		/// </summary>
		/// <value>The FEG register.</value>
		public IFegRegister FegRegister { get; private set; }

		/// <summary>
		/// Gets a value indicating whether this instance is OMP Offline.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is offline; otherwise, <c>false</c>.
		/// </value>
		public bool IsOffline => true;

		/// <summary>
		/// Gets the storage information service host.
		/// </summary>
		/// <value>The storage information service host.</value>
		public IStorageInformation StorageInformation { get; private set; }

		/// <summary>
		/// Performs all necessary actions required to stop and release the
		/// instrument, such as close connections, free up client ports, etc.
		/// </summary>
		public void Dispose()
		{
			if (_instrumentSettingsForm != null)
			{
				// Closes the form from outside its thread; its FormClosed handler then shuts down
				// that thread's dispatcher.
				_instrumentSettingsForm.CallExitFromExternal();
				_instrumentSettingsForm = null;
			}
			// After this, IsRunning reports false; the subsystem objects are not released here.
			_isDisposed = true;
		}
	}
}
