/*
 * Declares a COM dual interface of image operations. The native object behind the runtime callable
 * wrapper carries out each call. The runtime matches the interface to that object by its Guid.
 * Early-bound calls go through the vtable slot set by member order, and late-bound callers use the
 * DispId. Each method takes a source IRawImage2 first and an optional output IRawImage2 last,
 * defaulting to null, and returns an IRawImage2. Member order and DispIds must stay in step with
 * the native type library.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is ComImport and FDual, the order of the methods below fixes their
    /// vtable slots. Inserting or reordering a member shifts every later slot and sends early-bound
    /// calls to the wrong native method.
    /// </summary>
    [Guid("70633D14-A2F5-4616-B201-1542DD56AEB2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), ComImport]
    public interface IMorphology
    {
        /// <summary>
        /// The fixed 3x3 form takes no structuring element or anchor, only the source and the
        /// optional output. The null default lets callers omit pIOut, and a null is passed across
        /// as a null interface pointer.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Dilate3x3([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// structuringElement crosses as a SAFEARRAY of VT_INT, so the managed Array must hold int
        /// elements or marshaling fails before the native call is made. anchorX and anchorY travel
        /// as plain ints beside it. Erode, Open and Close take the same leading arguments.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Dilate([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] Array structuringElement, int anchorX, int anchorY, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Erode3x3([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Erode([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] Array structuringElement, int anchorX, int anchorY, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Open3x3([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Open([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] Array structuringElement, int anchorX, int anchorY, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Close3x3([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Close([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] Array structuringElement, int anchorX, int anchorY, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 RemConnected([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int numPixels, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// maxIterations defaults to 0. Like every optional value in this interface, the default is
        /// copied into each caller at build time, so changing it here only reaches callers once
        /// they are rebuilt.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Skeleton([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int maxIterations = 0, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MakeSparse([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int sampling, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// The seed point is passed as an ICoordinateInt interface. Threshold and newVal travel as
        /// doubles whatever the image's pixel type. FloodFillThreshold below takes a low and a high
        /// threshold in place of this single one.
        /// </summary>
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 FloodFill([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIPoint, double Threshold, double newVal, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// radius is required. A call that gives only the image and radius sends minPaths 0 and
        /// maxPaths 2.
        /// </summary>
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 RemoveCrossings([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int radius, int minPaths = 0, int maxPaths = 2, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// connectedness is an RIPL_Connectedness value sent as its underlying integer, defaulting
        /// to RIPL_8_Connected.
        /// </summary>
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 LabelRegions([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, RIPL_Connectedness connectedness = RIPL_Connectedness.RIPL_8_Connected, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// compare is a raw int defaulting to 1 rather than an enum, so the marshaler passes
        /// whatever int the caller supplies unchanged.
        /// </summary>
        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Select([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double Value, [In] int compare = 1, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 LocalMax([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int radius, [In] double Threshold = 0.0, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 FloodFillThreshold([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIPoint, double thresholdLow, double thresholdHigh, double newVal, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
    }
}
