namespace IomAcquisitionCameraRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A camera of the instrument's second-generation list: whether it is available, its name and
    /// commercial name, and moving it into and out of the beam where it can be. Only the members the
    /// callers use; the Guids of this library do not show, so its interfaces are declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICameraDetector2
    {
        bool IsAvailable();

        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        string CommercialName { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool IsInsertable { get; }

        bool IsInserted { get; }

        void Insert();

        void Retract();
    }

    /// <summary>
    /// The protector of the CMOS cameras, as the instrument hands it out: whether it protects them
    /// now.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICmosProtector
    {
        bool IsProtecting { get; }
    }
}
