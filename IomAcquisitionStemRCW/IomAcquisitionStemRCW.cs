namespace IomAcquisitionStemRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A STEM detector of the instrument's list, asked whether it is available. Only the member the
    /// callers use; the Guid does not show, so it is declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStemDetector
    {
        bool IsAvailable();
    }
}
