namespace IomAcquisitionScanRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The scan system, as the instrument hands it out, and the interface of the devices that
    /// synchronise with the scan, by whose IID the acquisition object model finds them. No member of
    /// them shows in the callers, and their Guids do not show, so they are declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IScan
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IScanSynchronizable
    {
    }
}
