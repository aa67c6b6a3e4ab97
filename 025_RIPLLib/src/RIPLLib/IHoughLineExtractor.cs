/*
 * Declares a COM interface with a read-only Image property and a GetLine method that takes one
 * CoordinateFloat and returns an ILine, both dispatched to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RIPLLib
{
    [ComImport]
    [Guid("B1A4392E-D416-4C27-B78B-B34D8FD0831B")]
    [TypeLibType(4288)]
    public interface IHoughLineExtractor
    {
        /// <summary>
        /// Image has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [DispId(1610743808)]
        RawImageLib.IRawImage2 Image
        {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILine GetLine([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICoord);
    }
}
