/*
 * Binds the COM channel class. It has the same save, display-position and image-copy calls as
 * CCDChannelClass, adds user text to saves, and adds a TIFF private data getter. Its events come
 * through _IChannelEvents.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("60A2DBC1-CCE5-11D4-A641-00B0D03B7B0E"), ComSourceInterfaces("XTLIBLib._IChannelEvents\0"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public partial class ChannelClass : IChannel, Channel, _IChannelEvents_Event
    {
        /// <summary>
        /// Unlike CCDChannelClass.SaveImage, this takes a user text BSTR after the databar
        /// arguments.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImage([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In, ComAliasName("XTLIBLib.XTLibFileFormat")] XTLibFileFormat varFileFormat, int lDatabarHeight, ref byte pbDatabarData, [MarshalAs(UnmanagedType.BStr)] string bstrUserText);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDisplayPosition([In, Out] ref int plXStartPos, [In, Out] ref int plYStartPos, [In, Out] ref int plWidth, [In, Out] ref int plHeight);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDisplayPosition([In] int lXStartPos, [In] int lYStartPos, [In] int lWidth, [In] int lHeight);
        /// <summary>
        /// 0x16 is DispId 22, and 0x18 below is 24. These differ from CCDChannelClass's numbers for
        /// the same method names, so late-bound callers must use each class's own DispIds.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetImage([In] int lNumberOfBytes, out byte pbImageData);
        /// <summary>
        /// SpecialName marks this as the get accessor of a property that takes bstrUserText as its
        /// argument and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x18)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TiffPrivateData([In, MarshalAs(UnmanagedType.BStr)] string bstrUserText);
    }
}
