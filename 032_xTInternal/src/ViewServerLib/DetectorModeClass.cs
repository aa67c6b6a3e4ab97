/*
 * Declares the COM coclass for a detector mode. GetPathForDetector takes a detector as an
 * interface pointer and returns a path string through a BSTR out parameter, and active-detector
 * changes arrive through IDetectorModeEvents.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [ComSourceInterfaces("ViewServerLib.IDetectorModeEvents\0"), Guid("2D24946A-E253-4B3E-8F7B-BE2258197438"), ClassInterface(ClassInterfaceType.None), ComImport]
    public partial class DetectorModeClass : IDetectorMode, DetectorMode, IDetectorModeEvents_Event
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void GetPathForDetector([In, MarshalAs(UnmanagedType.Interface)] IDetector Detector, [MarshalAs(UnmanagedType.BStr)] out string Path);
    }
}
