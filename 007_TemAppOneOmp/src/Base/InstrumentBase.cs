/*
 * Gives one object two interfaces: IInstrumentConnection to connect and read Details, and
 * IInstrument to reach each subsystem. Both are mapped onto protected abstract members of the
 * derived class. Most subsystem getters run inside COMUtils.Try with OmpException and the member
 * name; a few flags and lookups are passed straight through. The generic subclass holds the
 * server's instrument reference. Connect stores what ConnectToInstrument returns, Disconnect
 * clears it and calls DisconnectFromInstrument, and IsConnected is only whether the reference is
 * set.
 */
using System;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Tasks;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.IOM4;

namespace TemApp.OneOmp.Base
{
    /// <summary>
    /// An instrument implementation as the factory handles it: its connection side
    /// (<see cref="InstrumentConnectionItf"/>) and the instrument it is once connected
    /// (<see cref="InstrumentItf"/>). Each subsystem is a member of the implementation; a server
    /// error on the way is turned into an <see cref="OmpException"/> with the server's text.
    /// Disposing disconnects.
    /// </summary>
    public abstract class InstrumentBase : DisposableObjectBase, IInstrument, IInstrumentConnection
    {
        /// <summary>
        /// args itself must not be null, since its DisposeStack is read in the base call before any
        /// check runs. The platform access and configuration are then checked with ThrowWhenNull.
        /// </summary>
        protected InstrumentBase(InstrumentConstructorArgs args) : base(args.DisposeStack)
        {
            PlatformAccess = args.PlatformAccess.ThrowWhenNull(nameof(args.PlatformAccess));
            OmpConfiguration = args.OmpConfiguration.ThrowWhenNull(nameof(args.OmpConfiguration));
            Log = new LogMessage(Constants.LogOriginator, GetType());
        }

        /// <summary>
        /// Both return this, so the holder of either view works on a single object whose connection
        /// state is shared.
        /// </summary>
        public IInstrumentConnection InstrumentConnectionItf => this;

        public IInstrument InstrumentItf => this;

        protected ILogMessage Log { get; }

        protected IPlatformAccess PlatformAccess { get; }

        protected IOmpConfiguration OmpConfiguration { get; }

        protected abstract InstrumentDetails Details { get; }

        protected abstract bool IsConnected { get; }

        protected abstract Result Connect();

        protected abstract void Disconnect();

        protected abstract IConfiguration Configuration { get; }

        protected abstract IDetectors Detectors { get; }

        protected abstract IAutoloader AutoLoader { get; }

        protected abstract ISampleLoader SampleLoader { get; }

        protected abstract IVibrationManager VibrationManager { get; }

        protected abstract IUserDoorHatch AutomatedEnclosureDoor { get; }

        protected abstract ITemperatureControl TemperatureControl { get; }

        protected abstract IColumn Column { get; }

        protected abstract IColumnAlignments ColumnAlignments { get; }

        protected abstract IAcquisition Acquisition { get; }

        protected abstract IMetadataConverterHelper MetadataConverterHelper { get; }

        protected abstract IScan Scan { get; }

        protected abstract IVacuum Vacuum { get; }

        protected abstract IScreen Screen { get; }

        protected abstract IDongle Dongle { get; }

        protected abstract ICmosProtector CmosProtector { get; }

        protected abstract IIntegratedVibrationIsolationSystem IntegratedVibrationIsolationSystem { get; }

        protected abstract bool IsIntegratedVibrationIsolationSystemSupported { get; }

        protected abstract bool IsOffline { get; }

        protected abstract InstrumentMode Mode { get; set; }

        protected abstract IStorageInformation StorageInformation { get; }

        protected abstract IHealthMonitoring GetHealthMonitoring(string publisherName);

        protected abstract IHealthMonitoringParameters GetHealthMonitoringParameters(string publisherName);

        /// <summary>
        /// Calls Disconnect whether or not disposing is true. In the generic subclass that runs
        /// DisconnectFromInstrument even if no connection was ever made, so implementations must
        /// cope with being released unconnected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Disconnect();
        }

        private T Try<T>(Func<T> get, string name) => COMUtils.Try(get, typeof(OmpException), x => ErrorCodes.OverrideCOMMessage(x, name));

        #region IInstrumentConnection

        /// <summary>
        /// Neither Details nor Connect is wrapped: Connect reports failure through its Result, and
        /// the generic Connect catches every exception itself.
        /// </summary>
        InstrumentDetails IInstrumentConnection.Details => Details;

        Result IInstrumentConnection.Connect() => Connect();

        #endregion

        #region IInstrument

        /// <summary>
        /// True only when not disposed and connected. After Dispose it stays false even if a
        /// derived IsConnected would still answer true.
        /// </summary>
        bool IInstrument.IsRunning => !IsDisposed && IsConnected;

        bool IInstrument.IsOffline => IsOffline;

        InstrumentMode IInstrument.Mode
        {
            get => Try(() => Mode, nameof(Mode));
            // Uses the same exception type and name as the getter, so a read and a write of Mode
            // fail alike.
            set => COMUtils.Try(() => Mode = value, typeof(OmpException), x => ErrorCodes.OverrideCOMMessage(x, nameof(Mode)));
        }

        IAcquisition IInstrument.Acquisition => Try(() => Acquisition, nameof(Acquisition));

        ICmosProtector IInstrument.CmosProtector => Try(() => CmosProtector, nameof(CmosProtector));

        IColumn IInstrument.Column => Try(() => Column, nameof(Column));

        IConfiguration IInstrument.Configuration => Try(() => Configuration, nameof(Configuration));

        IDetectors IInstrument.Detectors => Try(() => Detectors, nameof(Detectors));

        /// <summary>
        /// Dongle, the support flag, OmpConfiguration and the two health monitoring lookups are
        /// returned without COMUtils.Try, so their exceptions reach the caller as thrown.
        /// </summary>
        IDongle IInstrument.Dongle => Dongle;

        IIntegratedVibrationIsolationSystem IInstrument.IntegratedVibrationIsolationSystem => Try(() => IntegratedVibrationIsolationSystem, nameof(IntegratedVibrationIsolationSystem));

        bool IInstrument.IsIntegratedVibrationIsolationSystemSupported => IsIntegratedVibrationIsolationSystemSupported;

        IOmpConfiguration IInstrument.OmpConfiguration => OmpConfiguration;

        IScan IInstrument.Scan => Try(() => Scan, nameof(Scan));

        /// <summary>
        /// The name in the error is the protected member's, AutoLoader, not the interface's
        /// Autoloader.
        /// </summary>
        IAutoloader IInstrument.Autoloader => Try(() => AutoLoader, nameof(AutoLoader));

        ISampleLoader IInstrument.SampleLoader => Try(() => SampleLoader, nameof(SampleLoader));

        IVibrationManager IInstrument.VibrationManager => Try(() => VibrationManager, nameof(VibrationManager));

        IUserDoorHatch IInstrument.AutomatedEnclosureDoor => Try(() => AutomatedEnclosureDoor, nameof(AutomatedEnclosureDoor));

        IScreen IInstrument.Screen => Try(() => Screen, nameof(Screen));

        ITemperatureControl IInstrument.TemperatureControl => Try(() => TemperatureControl, nameof(TemperatureControl));

        IVacuum IInstrument.Vacuum => Try(() => Vacuum, nameof(Vacuum));

        IMetadataConverterHelper IInstrument.MetadataConverterHelper => Try(() => MetadataConverterHelper, nameof(MetadataConverterHelper));

        /// <summary>The server offers no access to the gun's registers.</summary>
        IFegRegister IInstrument.FegRegister => throw new NotSupportedException(Constants.NotSupportedByIOM);

        IStorageInformation IInstrument.StorageInformation => Try(() => StorageInformation, nameof(StorageInformation));

        IHealthMonitoring IInstrument.GetHealthMonitoring(string publisherName) => GetHealthMonitoring(publisherName);

        IHealthMonitoringParameters IInstrument.GetHealthMonitoringParameters(string publisherName) => GetHealthMonitoringParameters(publisherName);

        /// <summary>Disconnects and connects again; throws <see cref="OmpException"/> when the server cannot be reached.</summary>
        void IInstrument.RefreshConnection()
        {
            // Disconnect runs first, so in the generic subclass the old server reference is
            // cleared before ConnectToInstrument. If connecting fails, the instance is left
            // disconnected and IsRunning is false when the exception is thrown.
            Disconnect();
            var result = Connect();
            if (!result.Succeeded)
            {
                throw new OmpException(result.Message);
            }
        }

        #endregion
    }

    /// <summary>
    /// <inheritdoc cref="InstrumentBase"/> <typeparamref name="TIOMInstrument"/> is the server's
    /// instrument interface, which the implementation connects to and releases.
    /// </summary>
    public abstract class InstrumentBase<TIOMInstrument> : InstrumentBase where TIOMInstrument : class
    {
        protected InstrumentBase(InstrumentConstructorArgs args) : base(args)
        {
        }

        /// <summary>The server's instrument; throws <see cref="OmpException"/> while not connected.</summary>
        protected TIOMInstrument IOMInstrument => _iomInstrument ?? throw new OmpException($"{Details.Id} is not connected.");

        /// <summary>
        /// Null means not connected; only Connect sets it and only Disconnect clears it.
        /// </summary>
        private TIOMInstrument _iomInstrument;

        protected override bool IsConnected => _iomInstrument != null;

        /// <summary>Connects to the server and returns its instrument.</summary>
        protected abstract TIOMInstrument ConnectToInstrument();

        protected abstract void DisconnectFromInstrument();

        /// <summary>
        /// If ConnectToInstrument throws, the assignment never happens and the field keeps its
        /// previous value. The exception becomes a failed Result whose message went through
        /// OverrideCOMMessage. Calling Connect while already connected replaces the reference
        /// without calling DisconnectFromInstrument.
        /// </summary>
        protected override Result Connect()
        {
            try
            {
                _iomInstrument = ConnectToInstrument();
                return Result.Ok();
            }
            catch (Exception e)
            {
                return Result.Failed(e.OverrideCOMMessage(nameof(Connect)));
            }
        }

        protected override void Disconnect()
        {
            // The reference is cleared before DisconnectFromInstrument, so IsConnected is false
            // and IOMInstrument throws even if releasing the server fails.
            _iomInstrument = null;
            DisconnectFromInstrument();
        }
    }
}
