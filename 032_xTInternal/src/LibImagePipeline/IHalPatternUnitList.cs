 /*
  * Declares a COM interface, called through an IUnknown-based vtable, over a list of pattern
  * units. GetCount gives the list size, and the index-taking calls return each unit's status and
  * vector control.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [Guid("F8A334F4-86F1-4246-A46F-0192EBF8996C")]
 [TypeLibType(256)]
 [InterfaceType(1)]
 [ComImport]
 public interface IHalPatternUnitList
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetCount();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 CoStatusControl GetStatus([In] int nIndex);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 CoVectorParameters GetVectorControl([In] int nIndex);
	 /// <summary>
	 /// Unlike GetStatus and GetVectorControl, this takes no index.
	 /// </summary>
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 [return: MarshalAs(UnmanagedType.Interface)]
	 IHalTADControl GetTAD();
 }
}
