/*
 * Lets managed code ask one COM image pipeline component for its name, kind, status, composite
 * image, image events and one further interface. The runtime forwards each call to the COM object
 * by vtable slot in declaration order.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5D326B8E-A598-422C-BF9E-6FF761ACF44B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IImagePipeline
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        /// <summary>
        /// This member hides object.GetType on references typed as this interface, so cast to
        /// object to get the runtime Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ImagePipelineComponent_Type GetType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ImagePipelineComponent_Status GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LibCompositeImage.CompositeImage GetCompositeImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LibCompositeImage.ICompositeImageEvents GetCompositeImageEvents();
        /// <summary>
        /// The result is a bare IUnknown. Casting it to a managed COM interface makes the runtime
        /// call QueryInterface, and the cast throws InvalidCastException if the object lacks that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetFunctionalInterface();
    }
}
