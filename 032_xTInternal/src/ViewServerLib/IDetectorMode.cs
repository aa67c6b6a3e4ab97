/*
 * Dual COM interface that looks up a path string for a detector. The detector goes in as an
 * interface pointer, and the path comes back as a BSTR out parameter converted to a managed
 * string.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [Guid("91042EAD-E686-48DA-9EBD-EADAB6224CFE"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IDetectorMode
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPathForDetector([In, MarshalAs(UnmanagedType.Interface)] IDetector Detector, [MarshalAs(UnmanagedType.BStr)] out string Path);
    }
}
