namespace IomMonochromatorRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The monochromator: its state, and the event of a changed state. Only the members the callers
    /// use; the Guids do not show, so they are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IMonochromator2
    {
        [ComAliasName("IomMonochromatorRCW.enMonochromatorState")]
        enMonochromatorState State { [return: ComAliasName("IomMonochromatorRCW.enMonochromatorState")] get; }
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IMonochromatorEvents_Event
    {
        event IMonochromatorEvents_StateChangedEventHandler StateChanged;
    }

    [ComVisible(false)]
    public delegate void IMonochromatorEvents_StateChangedEventHandler([In, ComAliasName("IomMonochromatorRCW.enMonochromatorState")] enMonochromatorState state);

    public enum enMonochromatorState
    {
        enMonochromatorState_Off = 0,
        enMonochromatorState_On = 1
    }
}
