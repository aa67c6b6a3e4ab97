namespace IomGunRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The electron source, as the column hands it out: its kind, the high tension (in volts, within
    /// its range), the high tension's state, the emission and the monochromator (untyped, cast by
    /// the caller; null where none is fitted). Only the members the instrument code calls; the Guid
    /// does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ISource
    {
        [ComAliasName("IomGunRCW.enSourceType")]
        enSourceType SourceType { [return: ComAliasName("IomGunRCW.enSourceType")] get; }

        double HighTension { get; [param: In] set; }

        void GetHighTensionRange(out double minimum, out double maximum);

        double MeasureHighTension();

        [ComAliasName("IomGunRCW.enHighTensionState")]
        enHighTensionState HighTensionState { [return: ComAliasName("IomGunRCW.enHighTensionState")] get; }

        void HighTensionOn();

        void HighTensionOff();

        bool Emission { get; [param: In] set; }

        double EmissionCurrent { get; }

        object Monochromator { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The source's events: a changed high tension and a changed high tension state.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISourceEvents_Event
    {
        event ISourceEvents_HighTensionChangedEventHandler HighTensionChanged;

        event ISourceEvents_HighTensionStateChangedEventHandler HighTensionStateChanged;
    }

    [ComVisible(false)]
    public delegate void ISourceEvents_HighTensionChangedEventHandler([In] double highTension);

    [ComVisible(false)]
    public delegate void ISourceEvents_HighTensionStateChangedEventHandler([In, ComAliasName("IomGunRCW.enHighTensionState")] enHighTensionState state);

    public enum enSourceType
    {
        enSourceType_FieldEmission = 0,
        enSourceType_CathodeHeated = 1
    }

    public enum enHighTensionState
    {
        enHighTensionState_Off = 0,
        enHighTensionState_On = 1,
        enHighTensionState_Disabled = 2
    }
}
