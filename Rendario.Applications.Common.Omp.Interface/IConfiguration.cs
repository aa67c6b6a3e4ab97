using System;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>What the instrument is and what it has fitted.</summary>
    public interface IConfiguration
    {
        MicroscopeType ProductFamily { get; }

        Types.SystemType SystemType { get; }

        string ProductId { get; }

        string ProductName { get; }

        string ProductVersion { get; }

        string InstrumentSerial { get; }

        /// <summary>The version of the TEM server the instrument runs.</summary>
        Version TemServerVersion { get; }

        CompuStagePiezoConfiguration CompuStagePiezoConfiguration { get; }

        CondenserLensSystem CondenserLensSystem { get; }

        FegType Feg { get; }

        ObjectiveLensType ObjectiveLensType { get; }

        Types.StageType StageType { get; }

        bool StemAvailable { get; set; }

        bool EdxAvailable { get; }

        bool FlucamAvailable { get; }

        bool ImageCorrectorAvailable { get; }

        bool ProbeCorrectorAvailable { get; }

        bool MonochromatorAvailable { get; }

        bool IsMonochromatorAvailable { get; }

        bool PhasePlateAvailable { get; }

        bool AutomaticAperturesAvailable { get; }

        bool AutoloaderAvailable { get; }

        bool AutomatedCryoBoxAvailable { get; }

        bool HealthMonitoringAvailable { get; }

        bool IsIntegratedVibrationIsolationSystemConfigured { get; }

        bool IsLorentzModeAvailable { get; }
    }

    /// <summary>The product family of the microscope.</summary>
    public enum MicroscopeType
    {
        Tecnai,
        Polara,
        Talos
    }

    /// <summary>The condenser system: the number of condenser lenses, or how the illumination is aligned.</summary>
    public enum CondenserLensSystem
    {
        Two,
        One,
        Manual,
        AssistedAlignments
    }

    /// <summary>The field emission gun fitted.</summary>
    public enum FegType
    {
        FegSTA,
        UHT
    }

    public enum ObjectiveLensType
    {
        High_Res_Pole
    }

    public enum CompuStagePiezoConfiguration
    {
        None,
        TwoAxis
    }

    /// <summary>The energy filter fitted.</summary>
    public enum EnergyFilterType
    {
        None
    }
}
