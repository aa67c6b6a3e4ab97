/*
 * Declares the COM coclass for a beam object that enters and exits legacy mode for a given process
 * ID and hands out a virtual image data source. ComSourceInterfaces names IBeam3Events as its
 * event source, so subscribing through IBeam3Events_Event connects a sink that receives
 * OnIsInLegacyModeChanged.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("B859E3BC-C753-4A18-8F2C-F97917A3F580"), ComSourceInterfaces("ViewServerLib.IBeam3Events\0")]
    [ComImport]
    public partial class Beam3Class : IBeam3, Beam3, IBeam3Events_Event
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual  extern void EnterLegacyMode(int ProcessId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual  extern void ExitLegacyMode(int ProcessId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual  extern VirtualImageDataSource GetVirtualImageDataSource();
    }
}
