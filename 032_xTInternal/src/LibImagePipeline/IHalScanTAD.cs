 /*
  * Declares a single-method COM interface that reports the actual Mainslock availability as an int
  * through the out parameter Enable.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [TypeLibType(256)]
 [InterfaceType(1)]
 [Guid("8383A5A5-C791-4A6F-80CE-BF21CD622ECB")]
 [ComImport]
 public interface IHalScanTAD
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetActualMainslockAvailability(out int Enable);
 }
}
