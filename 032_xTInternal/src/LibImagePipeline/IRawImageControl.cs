/*
 * Declares a native COM interface, bound by its Guid, that passes a RawImageLib.IRawImage to the
 * native side and reads it back. It also has calls to invalidate and to set an int frame id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    [ComImport()]
    [Guid("40D1AE80-9295-499E-AB82-829F85E26D3B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRawImageControl
    {
        /// <summary>
        /// The image crosses as a COM interface pointer, so the native side receives the same
        /// object rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRawImage([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage GetRawImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameId([In] int nFrameId);
    }
}
