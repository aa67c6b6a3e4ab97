namespace IomCoreRCW
{
    using System;
    using System.Configuration;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The connection to the instrument server: Connect, then the instrument. Only the members the
    /// instrument code calls; the Guids do not show, so these are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IInstrument4Connection
    {
        void Connect();

        IInstrument4 Instrument { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The instrument. The subsystems of other type libraries come back untyped (IUnknown); the
    /// caller casts each to the interface it expects.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IInstrument4
    {
        IColumn3 Column { [return: MarshalAs(UnmanagedType.Interface)] get; }

        object EnergyFilter { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        IInstrumentDetectors Detectors { [return: MarshalAs(UnmanagedType.Interface)] get; }

        object AutoLoader { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object IntegratedVibrationIsolationSystem { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object CommercialInfo { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Scan { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Vacuum { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        IomFluscreenRCW.IFluScreens FluScreens { [return: MarshalAs(UnmanagedType.Interface)] get; }

        object CmosProtector { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The later instrument interface, asked for by a cast: the user door hatch and the
    /// acquisition object model.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IInstrument4_4
    {
        object UserDoorHatch { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Acquisition { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The instrument's detectors by kind, each a SAFEARRAY of IUnknown: the legacy cameras, the
    /// second-generation cameras, the STEM and the EDX detectors.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IInstrumentDetectors
    {
        object[] Cameras { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }

        object[] Cameras2 { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }

        object[] Stem { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }

        object[] Edx { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }
    }

    /// <summary>
    /// The column: its optics column, optics, source and stage (untyped, cast by the caller) and
    /// its aperture mechanisms.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IColumn3
    {
        object Column { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Optics { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Source { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Stage { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object[] ApertureMechanisms { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }
    }

    /// <summary>
    /// The column from TEM 7.15 on, asked for by a cast: the aperture mechanisms of the second
    /// generation.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IColumn3_1
    {
        object[] ApertureMechanisms { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }
    }

    /// <summary>
    /// The autoloader, as the instrument hands it out (untyped, cast by the caller): a cassette of
    /// cartridges numbered from 0, the state of each position, loading a cartridge onto the stage
    /// and unloading it; LoadedCartridgeIndex is -1 while the stage holds none.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IAutoLoader
    {
        bool IsInitialized { get; }

        [return: ComAliasName("IomCoreRCW.enCassetteSlotStatus")]
        enCassetteSlotStatus GetSlotStatus([In] int cartridgeIndex);

        int LoadedCartridgeIndex { get; }

        void LoadCartridge([In] int cartridgeIndex);

        void UnloadCartridge();
    }

    public enum enCassetteSlotStatus
    {
        enCassetteSlotStatus_Unknown = 0,
        enCassetteSlotStatus_Occupied = 1,
        enCassetteSlotStatus_Empty = 2
    }

    /// <summary>
    /// The class interface of Instrument4ConnectionClass. No CoClass attribute: that needs the
    /// Guid, which does not show.
    /// </summary>
    public interface Instrument4Connection : IInstrument4Connection
    {
    }

    /// <summary>
    /// The connection object callers create with new. COM activation would start the registered
    /// server and hand back its connection object; with no COM activation, the server's managed
    /// connection type is registered by the application setting named after this class (an
    /// assembly-qualified type name), and each member goes to that object. With no server
    /// registered the creation fails as COM's does, with REGDB_E_CLASSNOTREG.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class Instrument4ConnectionClass : IInstrument4Connection, Instrument4Connection
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        private readonly IInstrument4Connection _server;

        public Instrument4ConnectionClass()
        {
            string serverType = ConfigurationManager.AppSettings[typeof(Instrument4ConnectionClass).FullName];
            if (string.IsNullOrEmpty(serverType))
                throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);

            _server = (IInstrument4Connection)Activator.CreateInstance(Type.GetType(serverType, true));
        }

        public virtual void Connect() => _server.Connect();

        public virtual IInstrument4 Instrument => _server.Instrument;
    }
}
