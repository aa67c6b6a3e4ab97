/*
 * Wraps a COM-creatable coclass for a videoscope. Status, mode and width mode are each a set/get
 * pair of enums. The line is set either as a double (SetLine) or as an int raster line
 * (SetLineRaster). Reading data takes two steps: GetDataLength supplies a count, then GetData
 * fills a caller-allocated int array of that length.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C0973988-35CB-4F86-92B2-2BEE6D709BBF"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoVideoscopeControlClass : IVideoscopeControl, CoVideoscopeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStatus([In] Videoscope_Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Videoscope_Status GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMode([In] Videoscope_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Videoscope_Mode GetMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWidthMode([In] VideoscopeWidth_Mode enWidthMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern VideoscopeWidth_Mode GetWidthMode();
        /// <summary>
        /// The line has two forms, and each has its own getter: GetLine for the double and
        /// GetLineRaster for the int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLine([In] double dLineNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLineRaster([In] int nLineNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetLine();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLineRaster();
        /// <summary>
        /// Allocate new int[n] with this n and pass both n and the array to GetData. SizeParamIndex
        /// = 0 there makes the marshaler copy back nLength elements, so the array must hold at
        /// least nLength ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDataLength();
        /// <summary>
        /// The native side fills Data, an array of nLength ints that the caller provides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetData([In] int nLength, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] int[] Data);
    }
}
