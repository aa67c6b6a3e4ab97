/*
 * Declares a COM dual interface of noise operations, each offered in two forms. The void form
 * takes only the source image and its parameters. The Ex form returns an IRawImage2 and accepts an
 * optional RawImageDescriptor2 for the output. As with the other imported interfaces, member order
 * sets the vtable layout and the DispIds must match the type library.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("C4DF70A9-2DCD-43A1-980F-B4DFD0EF997A")]
    public interface INoise
    {
        /// <summary>
        /// Returns nothing, so the caller gets no image back; UniformEx is the form that returns
        /// one.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Uniform([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double Min, double Max);
        /// <summary>
        /// pIOutDescr is the RawImageDescriptor2 class marshaled as its COM interface. Leaving it
        /// null sends a null pointer.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 UniformEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double Min, double Max, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Gauss([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, double Mean = 0.0);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 GaussEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, double Mean = 0.0, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Speckle([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double black, double white);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 SpeckleEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double black, double white, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);
    }
}
