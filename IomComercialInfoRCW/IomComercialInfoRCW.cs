namespace IomComercialInfoRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The instrument's commercial configuration: what the product is, the server's version, the
    /// condenser and gun fitted, and the options installed. Only the members the instrument code
    /// calls; the Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IConfiguration
    {
        /// <summary>The product family's name ("Tecnai", "Talos", …).</summary>
        string ProductFamily { [return: MarshalAs(UnmanagedType.BStr)] get; }

        string ProductName { [return: MarshalAs(UnmanagedType.BStr)] get; }

        string ProductId { [return: MarshalAs(UnmanagedType.BStr)] get; }

        string ProductVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }

        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>The TEM server's version, four numbers separated by dots.</summary>
        string ServerVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [ComAliasName("IomComercialInfoRCW.enCondenserLensSystem")]
        enCondenserLensSystem CondenserLensSystem { [return: ComAliasName("IomComercialInfoRCW.enCondenserLensSystem")] get; }

        [ComAliasName("IomComercialInfoRCW.enFegType")]
        enFegType FegType { [return: ComAliasName("IomComercialInfoRCW.enFegType")] get; }

        bool PiezoStageInstalled { get; }

        bool StemInstalled { get; }

        bool EdxInstalled { get; }

        bool FlucamInstalled { get; }

        bool ImageCorrectorInstalled { get; }

        bool ProbeCorrectorInstalled { get; }

        bool MonochromatorInstalled { get; }

        bool PhasePlateInstalled { get; }

        bool AutomaticAperturesInstalled { get; }

        bool AutoloaderInstalled { get; }

        bool AutomatedCryoBoxInstalled { get; }

        bool HealthMonitoringInstalled { get; }

        bool IntegratedVibrationIsolationSystemInstalled { get; }

        bool LorentzModeInstalled { get; }
    }

    public enum enCondenserLensSystem
    {
        enCondenserLensSystem_TwoLens = 0,
        enCondenserLensSystem_ThreeLens = 1,
        enCondenserLensSystem_ThreeLensAssisted = 2
    }

    public enum enFegType
    {
        enFegType_None = 0,
        enFegType_Standard = 1,
        enFegType_UltraHighTension = 2
    }
}
