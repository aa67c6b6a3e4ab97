namespace IomLegacyRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A camera of the legacy detector list, told apart by its name. Only the member the callers
    /// use; the Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICameraDetector
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
