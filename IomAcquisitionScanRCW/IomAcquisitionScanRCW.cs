namespace IomAcquisitionScanRCW
{
    using System;
    using System.Runtime.InteropServices;
    using Rendario.Common.gen;

    /// <summary>
    /// The scan system, as the instrument hands it out: where the beam waits between scans (as
    /// fractions of the scan field) and the dwell times it allows (seconds); and the interface of
    /// the devices that synchronise with the scan, by whose IID the acquisition object model finds
    /// them. Only the members the callers use; their Guids do not show, so they are declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IScan
    {
        CoordinateFloat BeamIdlePosition { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        RangeFloat DwellTimeRange { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IScanSynchronizable
    {
    }
}
