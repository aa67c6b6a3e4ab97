/*
 * Declares the managed view of a COM interface whose operations take an IRawImage2 source and
 * return an IRawImage2 result: scaling, rotation, a coefficient transform, four-corner
 * projections, radial and ripple warps, rebinning and a perspective deprojection. No managed code
 * runs here, because every accessor and method is marked InternalCall/Runtime and each call goes
 * to the COM object behind this GUID. Interpolation mode is held on the object as a property
 * rather than passed to each call, and every method takes an optional pIOut image as its last
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RIPLLib
{
    // Define the IGeometric2 interface
    [ComImport]
    [Guid("86F8F61A-3263-415D-A353-2598206323C4")]
    [TypeLibType((short)4288)]
    public interface IGeometric2
    {
        /// <summary>
        /// The getter and setter share this DispId, and the next member uses 1610743810, so no
        /// member declared here uses 1610743809. Members of a ComImport interface must stay in
        /// their declared order, since that order maps to the native vtable slots and reordering
        /// would route calls to the wrong method.
        /// </summary>
        [DispId(1610743808)]
        RIPLLib.RIPL_InterpolationMode InterpolationMode { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Scale([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int width, int height, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// The angle parameter is named rad, and width, height and bgCol default to 0. bgCol is a
        /// uint tagged with the stdole.OLE_COLOR alias, so the type library sees an OLE color while
        /// managed callers pass a raw 32-bit value.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Rotate([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double rad, int width = 0, int height = 0, [ComAliasName("stdole.OLE_COLOR")] uint bgCol = 0, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// The six coefficients are passed by position as a11, a12, a13, a21, a22, a23. All of them
        /// are doubles, so the compiler cannot catch a swapped pair, and named arguments guard
        /// against that.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Transform([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double a11, double a12, double a13, double a21, double a22, double a23, int width = 0, int height = 0, [ComAliasName("stdole.OLE_COLOR")] uint bgCol = 0, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// The corners are CoordinateFloat COM objects in the order leftTop, rightTop, rightBottom,
        /// leftBottom, and changing the order in a call changes which corner each point is bound
        /// to.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Project([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat leftTop, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat rightTop, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat rightBottom, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat leftBottom, int width = 0, int height = 0, [ComAliasName("stdole.OLE_COLOR")] uint bgCol = 0, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Deproject has the same parameter list as Project, with the same corner order and
        /// defaults.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Deproject([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat leftTop, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat rightTop, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat rightBottom, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat leftBottom, int width = 0, int height = 0, [ComAliasName("stdole.OLE_COLOR")] uint bgCol = 0, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 RadialWarp([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double f0, double f1, double f2, double f3, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat lensCenter = null, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Ripple([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double amplitude, double frequency, double Phase, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat lensCenter = null, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// A call that passes only the image uses binSize 0 and RIPL_RebinMode_Average.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Rebin([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int binSize = 0, [In] RIPLLib.RIPL_RebinMode rebinMode = RIPLLib.RIPL_RebinMode.RIPL_RebinMode_Average, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Unlike the other members, its optional values are declared with Optional and
        /// DefaultParameterValue: scaling is 1.0, pIImageSize is null and bgColor is 0. bgColor is
        /// an object marshaled as UnmanagedType.Struct, which is a COM VARIANT, so the default
        /// travels as a boxed integer and not as the uint OLE_COLOR that the other methods use.
        /// </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 PerspectiveDeproject([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double a, [In] double b, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.FloatVector2D pIOffsetIn, [In] double angleIn, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.FloatVector2D pIOffsetOut, [In] double angleOut, [In][Optional][DefaultParameterValue(1.0)] double scaling, [In][Optional][DefaultParameterValue(null)][MarshalAs(UnmanagedType.Interface)] CommonImaging.SizeInt pIImageSize, [In][Optional][DefaultParameterValue(0)][MarshalAs(UnmanagedType.Struct)] object bgColor, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
    }
}
