 /*
  * Declares a COM interface for an image. Resolution and pixel format are set together;
  * GetParameters returns the format and passes back both resolutions through out parameters. Data
  * moves as a length plus a byte passed by reference, which marshals as a pointer.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [InterfaceType(1)]
 [Guid("70AA9CEF-FD41-4EE2-8B56-8A80B59B350D")]
 [ComImport]
 public interface IImageControl
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetParameters([In] int nXresolution, [In] int nYresolution, [In] ImagePipelinePixel_Format enPixelFormat);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 ImagePipelinePixel_Format GetParameters(out int nXresolution, out int nYresolution);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetData([In] int nLength, [In] ref byte ppData);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetData([In] int nLength, out byte ppData);
 }
}
