/*
 * Declares a dual COM interface that serves as an entry point to other COM objects. It returns
 * logical and physical channel lists, a pattern group list, a pattern unit list and an
 * IMdlTADControl, each as an interface pointer wrapped by the runtime.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EA01C25E-3CC1-41EC-8170-320C73F1056F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMdlImagingManager
    {
        /// <summary>
        /// MarshalAs Interface returns each result as a typed interface reference, so a null
        /// pointer from the object arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMdlLogicalChannelList GetLogicalChannelList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHalPhysicalChannelList GetPhysicalChannelList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMdlPatternListGroup GetPatternGroupList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHalPatternUnitList GetPatternUnitList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMdlTADControl GetTAD();
    }
}
