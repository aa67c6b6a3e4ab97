namespace IomApertureMechanismRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The column's aperture mechanisms, before TEM 7.15 and from it on. No member of them shows in
    /// the callers, and their Guids do not show, so they are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IApertureMechanism
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IApertureMechanism2
    {
    }
}
