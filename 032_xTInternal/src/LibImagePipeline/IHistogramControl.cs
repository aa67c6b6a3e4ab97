 /*
  * Declares a COM interface for a histogram: status and mode are set and read back, and data is
  * fetched in two steps, GetDataLength first for the size, then GetData into a caller-allocated
  * array. The array's marshaled element count comes from nLength through SizeParamIndex = 0.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [InterfaceType(1)]
 [Guid("5DA1D9F9-4E18-4AB0-BCA3-B49619C1D6ED")]
 [ComImport]
 public interface IHistogramControl
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetStatus([In] Histogram_Status enMode);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 Histogram_Status GetStatus();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetMode([In] Histogram_Mode enMode);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 Histogram_Mode GetMode();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetDataLength();
	 /// <summary>
	 /// Data is the buffer of nLength ints the caller provides; nLength should not exceed
	 /// GetDataLength.
	 /// </summary>
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetData([In] int nLength, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] int[] Data);
 }
}
