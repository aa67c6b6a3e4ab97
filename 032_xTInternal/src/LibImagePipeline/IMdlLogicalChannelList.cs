/*
 * Declares a dual COM interface for an indexed list of logical channels. GetCount gives the size,
 * and each index yields a channel control, a CoRasterParameters object, and input and output
 * IImagePipeline components. This links a channel to the pipeline components declared in this
 * library.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2AD24BD0-8434-4023-B52D-6C9AB8D27615")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMdlLogicalChannelList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IChannelControl GetChannelControl([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoRasterParameters GetRasterParameterControl([In] int nIndex);
        /// <summary>
        /// GetInput and GetOutput both return IImagePipeline, so a caller knows a component's role
        /// only by which method returned it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImagePipeline GetInput([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImagePipeline GetOutput([In] int nIndex);
    }
}
