/*
 * Declares a dual COM interface that passes a filter definition, made of a size, an int matrix
 * passed by reference to its first element and a double multiplication factor. It also triggers
 * Compute, loads an image from a path sent as a BSTR, and switches an online mode through an int
 * flag.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("761BBD0B-1B9D-4782-8761-2C3EB02DDFF0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILinearFiltersControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFilterDefinition([In] int nSize, [In] ref int Matrix, [In] double MultFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Compute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadImage([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetModeOnline([In] int bModeOnline);
    }
}
