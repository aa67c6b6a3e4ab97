 /*
  * Declares a COM interface over a list of physical channels, called through an IUnknown-based
  * vtable whose slots follow the declaration order here, so the methods must not be reordered.
  * GetPhysicalChannelCount gives the list size, and every other method takes a channel index and
  * returns that channel's type, pipeline, source control or TAD control.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [InterfaceType(1)]
 [Guid("17F75976-B761-4BC4-B15C-7A1A49C8D90D")]
 [TypeLibType(256)]
 [ComImport]
 public interface IHalPhysicalChannelList
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetPhysicalChannelCount();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 ImagePipelineComponent_Type GetPhysicalChannelType([In] int nIndex);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 IImagePipeline GetPhysicalChannelPipeline([In] int nIndex);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 ISourceControl GetSourceControl([In] int nIndex);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 IHalTADControl GetTAD([In] int nIndex);
 }
}
