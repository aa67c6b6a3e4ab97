/*
 * Declares a second COM dual interface, under its own Guid, with the same three noise operations
 * as INoise. Here every method returns an IRawImage2 and takes an optional output image in place
 * of a descriptor. Its DispIds restart at 0x60020000 because a DispId only needs to be unique
 * within one interface.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("32A86635-D061-4034-9B9E-0793D4BF62B6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface INoise2
    {
        /// <summary>
        /// The attribute order differs between these members but has no effect; only member order
        /// and DispId values matter to COM callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Uniform([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double Min, double Max, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020001)]
        RawImageLib.IRawImage2 Gauss([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, double Mean = 0.0, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Speckle([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double black, double white, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
    }
}
