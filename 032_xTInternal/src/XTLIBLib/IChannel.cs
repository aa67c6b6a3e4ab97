/*
 * Declares the dual COM interface for an image channel. It saves images with a databar and user
 * text, gets and sets the display rectangle, copies raw image bytes, and builds TIFF private data
 * from user text. Its dispatch ids differ from ICCDChannel's methods of the same name.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("60A2DBC0-CCE5-11D4-A641-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChannel
    {
        
        /// <summary>
        /// Unlike ICCDChannel.SaveImage, this takes a trailing user text BSTR, and it sits at
        /// DispId 7 rather than 1. Late-bound callers must match the interface they hold.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In()] [ComAliasNameAttribute("XTLIBLib.XTLibFileFormat")] XTLibFileFormat varFileFormat, int lDatabarHeight, ref byte pbDatabarData, [MarshalAs(UnmanagedType.BStr)] string bstrUserText);
        
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetDisplayPosition([In()] [Out()] ref int plXStartPos, [In()] [Out()] ref int plYStartPos, [In()] [Out()] ref int plWidth, [In()] [Out()] ref int plHeight);
        
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetDisplayPosition([In()] int lXStartPos, [In()] int lYStartPos, [In()] int lWidth, [In()] int lHeight);
        
        /// <summary>
        /// The byte count travels with a reference to one byte. Callers pass the first element of a
        /// buffer sized to lNumberOfBytes.
        /// </summary>
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetImage([In()] int lNumberOfBytes, out byte pbImageData);
        
        /// <summary>
        /// This is a parameterised property getter: the user text goes in as a BSTR and a BSTR
        /// comes back, which the marshaler turns into a .NET string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialNameAttribute()]
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string get_TiffPrivateData([In()] [MarshalAs(UnmanagedType.BStr)] string bstrUserText);
    }
}
