/*
 * Binds the native COM class for histogram control. SetStatus/GetStatus and SetMode/GetMode carry
 * the Histogram_Status and Histogram_Mode enums. GetDataLength reports a length, and GetData
 * copies that many ints into an array the caller allocates. Each call is extern and runs in the
 * native object.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DEB3D378-2273-4D54-B7AB-B98DE90F4E1F"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class CoHistogramControlClass : IHistogramControl, CoHistogramControl
    {
        /// <summary>
        /// Status and mode are separate settings with their own enum types, so each one is set and
        /// read independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStatus([In] Histogram_Status enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Histogram_Status GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMode([In] Histogram_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Histogram_Mode GetMode();
        /// <summary>
        /// Returns a length as an int. A caller can use it to size the int[] for GetData, since
        /// SizeParamIndex = 0 makes the marshaller take nLength as the element count. For example,
        /// with a length of 256 the array needs 256 elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDataLength();
        /// <summary>
        /// The native side writes nLength ints into Data, an array the caller provides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetData([In] int nLength, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] int[] Data);
    }
}
