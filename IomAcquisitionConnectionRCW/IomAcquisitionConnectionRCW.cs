namespace IomAcquisitionConnectionRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The acquisition object model: the devices that implement the interface of the IID given.
    /// Only the member the callers use; the Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IAcquisitionObjectmodel2
    {
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)]
        object[] FindDevices([In] ref Guid iid);
    }
}
