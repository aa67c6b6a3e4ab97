namespace IomAcquisitionCameraRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A camera of the instrument's second-generation list, asked whether it is available. Only
    /// the member the callers use; the Guids of this library do not show, so its interfaces are
    /// declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICameraDetector2
    {
        bool IsAvailable();
    }

    /// <summary>
    /// The protector of the CMOS cameras, as the instrument hands it out; no member of it shows in
    /// the callers.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICmosProtector
    {
    }
}
