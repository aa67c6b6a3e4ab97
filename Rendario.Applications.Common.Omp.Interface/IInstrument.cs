using System;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>
    /// A TEM instrument and the subsystems it hands out. Implemented by the offline (simulated)
    /// instrument and by the live instrument; disposing it releases the connection.
    /// </summary>
    public interface IInstrument : IDisposable
    {
        bool IsDisposed { get; }

        bool IsRunning { get; }

        /// <summary>True for the simulated instrument, which drives no hardware.</summary>
        bool IsOffline { get; }

        InstrumentMode Mode { get; set; }

        IAcquisition Acquisition { get; }

        ICmosProtector CmosProtector { get; }

        IColumn Column { get; }

        IConfiguration Configuration { get; }

        IDetectors Detectors { get; }

        IDongle Dongle { get; }

        IIntegratedVibrationIsolationSystem IntegratedVibrationIsolationSystem { get; }

        bool IsIntegratedVibrationIsolationSystemSupported { get; }

        IOmpConfiguration OmpConfiguration { get; }

        IScan Scan { get; }

        IAutoloader Autoloader { get; }

        ISampleLoader SampleLoader { get; }

        IVibrationManager VibrationManager { get; }

        IUserDoorHatch AutomatedEnclosureDoor { get; }

        IScreen Screen { get; }

        ITemperatureControl TemperatureControl { get; }

        IVacuum Vacuum { get; }

        IMetadataConverterHelper MetadataConverterHelper { get; }

        IFegRegister FegRegister { get; }

        IStorageInformation StorageInformation { get; }

        /// <summary>Throws <see cref="HealthMonitoringException"/> where health monitoring is not available.</summary>
        IHealthMonitoring GetHealthMonitoring(string publisherName);

        /// <summary>Throws <see cref="HealthMonitoringException"/> where health monitoring is not available.</summary>
        IHealthMonitoringParameters GetHealthMonitoringParameters(string publisherName);

        void RefreshConnection();
    }

    /// <summary>The operating mode of the whole instrument.</summary>
    public enum InstrumentMode
    {
        TEM,
        STEM,
        EFTEM
    }

    /// <summary>The instrument's own settings store of the instrument layer (values that must survive a restart).</summary>
    public interface IOmpConfiguration
    {
        /// <summary>Seconds the beam needs to settle after unblanking; negative while not yet determined.</summary>
        double BeamBlankerUnblankSettingTime { get; set; }

        void Save();
    }

    /// <summary>The security device (dongle) of the instrument.</summary>
    public interface IDongle
    {
        bool IsFactoryDonglePresent();

        bool IsServiceDonglePresent();
    }

    /// <summary>The protection of CMOS cameras against too much dose.</summary>
    public interface ICmosProtector
    {
        CmosProtectorState GetState();
    }

    public enum CmosProtectorState
    {
        Unknown,
        Protecting,
        NotProtecting
    }

    /// <summary>The health-monitoring publisher of an application; only where the instrument offers the service.</summary>
    public interface IHealthMonitoring
    {
    }

    /// <summary>The parameters a health-monitoring publisher reports.</summary>
    public interface IHealthMonitoringParameters
    {
    }

    /// <summary>The integrated vibration isolation system (IVIS) of the enclosure.</summary>
    public interface IIntegratedVibrationIsolationSystem
    {
        IvisState State { get; }

        event EventHandler<EventArgs<IvisState>> StateChanged;
    }

    /// <summary>The state of the vibration isolation: floating (isolating), landed, or on its way.</summary>
    public enum IvisState
    {
        Unknown,
        Landed,
        Floating,
        Moving,
        Error
    }

    /// <summary>A door or hatch of the automated enclosure.</summary>
    public interface IUserDoorHatch
    {
    }

    /// <summary>Converts instrument state into image metadata.</summary>
    public interface IMetadataConverterHelper
    {
    }

    /// <summary>The stored settings (registers) of the field emission gun.</summary>
    public interface IFegRegister
    {
    }

    /// <summary>Where the instrument stores acquired data.</summary>
    public interface IStorageInformation
    {
        /// <summary>The folder under which acquired data (fractions, references) is stored.</summary>
        string RootStoragePath { get; }
    }
}
