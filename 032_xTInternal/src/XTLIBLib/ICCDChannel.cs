/*
 * Declares the dual COM interface for a CCD channel. It saves an image to a file with a databar,
 * gets and sets the display rectangle, and copies raw image bytes into a caller buffer.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("2939A928-3F97-4D8A-82E1-61A618C83581")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICCDChannel
    {
        
        /// <summary>
        /// The file name crosses as a BSTR. The databar bytes are passed by reference to their
        /// first byte, with lDatabarHeight given alongside them.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In()] [ComAliasNameAttribute("XTLIBLib.XTLibFileFormat")] XTLibFileFormat varFileFormat, int lDatabarHeight, ref byte pbDatabarData);

        /// <summary>
        /// All four values are in/out references. The call overwrites them with the current start
        /// X, start Y, width and height.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetDisplayPosition([In()] [Out()] ref int plXStartPos, [In()] [Out()] ref int plYStartPos, [In()] [Out()] ref int plWidth, [In()] [Out()] ref int plHeight);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetDisplayPosition([In()] int lXStartPos, [In()] int lYStartPos, [In()] int lWidth, [In()] int lHeight);
        
        /// <summary>
        /// lNumberOfBytes is sent along with a single out byte location. Callers pass the first
        /// element of a buffer that is at least that many bytes long.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetImage([In()] int lNumberOfBytes, out byte pbImageData);
    }
}
