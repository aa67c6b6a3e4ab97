 /*
  * Declares a COM interface for IR beam raster settings in which scan resolutions are picked by
  * index. GetNumberOfScanResolutions gives the count, GetScanResolutionsDescription turns an index
  * into its X and Y resolution, and SetScanResolutionIndex selects one.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [InterfaceType(1)]
 [Guid("9FCA2230-757D-4BC9-8A4E-32479DA6981B")]
 [TypeLibType(256)]
 [ComImport]
 public interface IHalRasterParametersIrBeam
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetScanResolutionIndex([In] int lResolutionIndex);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetScanResolutionIndex();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetNumberOfScanResolutions();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetScanResolutionsDescription([In] int lIndex, out int lXres, out int lYres);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetBitDepth();
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 int GetResolutionControllable();
 }
}
