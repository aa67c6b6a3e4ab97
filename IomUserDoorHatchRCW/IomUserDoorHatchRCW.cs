namespace IomUserDoorHatchRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The automated enclosure's door hatch, as the instrument hands it out; no member of it shows
    /// in the callers, and its Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IUserDoorHatch
    {
    }
}
