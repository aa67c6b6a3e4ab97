namespace IomIVISRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The integrated vibration isolation system: its state, and the event of a changed state.
    /// Only the members the callers use; the Guids do not show, so they are declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IIVIS
    {
        [ComAliasName("IomIVISRCW.enIVISState")]
        enIVISState State { [return: ComAliasName("IomIVISRCW.enIVISState")] get; }
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IIVISEvents_Event
    {
        event IIVISEvents_StateChangedEventHandler StateChanged;
    }

    [ComVisible(false)]
    public delegate void IIVISEvents_StateChangedEventHandler([In, ComAliasName("IomIVISRCW.enIVISState")] enIVISState val);

    /// <summary>
    /// The isolation's state: floating (isolating), landed, on its way, or in error.
    /// </summary>
    public enum enIVISState
    {
        enIVISState_Unknown = 0,
        enIVISState_Landed = 1,
        enIVISState_Floating = 2,
        enIVISState_Moving = 3,
        enIVISState_Error = 4
    }
}
