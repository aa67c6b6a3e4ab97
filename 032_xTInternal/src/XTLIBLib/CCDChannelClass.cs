/*
 * Binds the COM CCD channel class. It saves the image to a file along with databar bytes, reads or
 * sets the display rectangle, and copies out image bytes. Its events come through
 * _ICCDChannelEvents.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("14C1FCD3-1AA6-45E0-A7F8-0FB48A158847"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XTLIBLib._ICCDChannelEvents\0"), TypeLibType((short) 2)]
    public partial class CCDChannelClass : ICCDChannel, CCDChannel, _ICCDChannelEvents_Event
    {
        /// <summary>
        /// pbDatabarData crosses as the address of a single byte; passing ref array[0] hands over
        /// the start of a byte array.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImage([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In, ComAliasName("XTLIBLib.XTLibFileFormat")] XTLibFileFormat varFileFormat, int lDatabarHeight, ref byte pbDatabarData);
        /// <summary>
        /// All four values are in/out: the caller's values go in and the server's values come back.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDisplayPosition([In, Out] ref int plXStartPos, [In, Out] ref int plYStartPos, [In, Out] ref int plWidth, [In, Out] ref int plHeight);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDisplayPosition([In] int lXStartPos, [In] int lYStartPos, [In] int lWidth, [In] int lHeight);
        /// <summary>
        /// The buffer size travels only in lNumberOfBytes; pbImageData is declared as one out byte.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetImage([In] int lNumberOfBytes, out byte pbImageData);
    }
}
