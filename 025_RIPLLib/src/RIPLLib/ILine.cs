/*
 * Declares a COM interface for a line given by two CoordinateFloat endpoints, Begin and End, each
 * readable and writable through the runtime-dispatched COM object. IHoughLineExtractor.GetLine
 * returns objects of this type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RIPLLib
{

    [ComImport]
    [Guid("4BD33593-9083-4027-9C8D-B8D25983A864")]
    [TypeLibType(4288)]
    public interface ILine
    {
        [DispId(1610743808)]
        CommonImaging.CoordinateFloat Begin
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter takes the coordinate as an In COM interface pointer marshaled with
            // UnmanagedType.Interface.
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// End uses DispId 1610743810 and skips 1610743809, the same gap that follows the
        /// read/write property in IGeometric2.
        /// </summary>
        [DispId(1610743810)]
        CommonImaging.CoordinateFloat End
        {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

}
