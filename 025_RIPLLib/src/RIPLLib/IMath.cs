/*
 * Declares a COM interface of trigonometric operations on images. Sin, Cos, Tan, Asin, Acos and
 * Atan each take one IRawImage2, Atan2 takes two, and every method returns an IRawImage2. Each
 * method also accepts an optional pIOutImg as its last argument, which arrives as null when
 * omitted, and every call is carried out by the COM object behind this GUID rather than by managed
 * code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RIPLLib
{
    [ComImport]
    [Guid("0333814C-3E18-45B7-B730-1FBDA79C2A73")]
    [TypeLibType((short)4288)]
    public interface IMath
    {
        /// <summary>
        /// DispIds run consecutively from 1610743808 to 1610743814 in declaration order.
        /// Declaration order also fixes each vtable slot, so new members belong at the end.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Sin([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Cos([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Tan([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Asin([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Acos([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Atan([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);

        /// <summary>
        /// pIImageA and pIImageB are two interface pointers of the same type, so swapping them
        /// still compiles. The shown code does not say which image plays which role, so keep the
        /// argument order when editing calls.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Atan2([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImageA, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImageB, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
    }
}
