 /*
  * Declares a COM interface that stores and reads back three parameter structures for a scan:
  * raster, spot and acquisition. Each setter passes its structure in, and the matching getter
  * fills one through an out parameter.
  */
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 namespace LibImagePipeline
 {
 [Guid("0283FEF7-9218-46F7-A7B0-F696F8F2FE80")]
 [TypeLibType(256)]
 [InterfaceType(1)]
 [ComImport]
 public interface IHalScanParameters
 {
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetRasterParameters([In] HalScanRasterParameters scanRasterParameters);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetRasterParameters(out HalScanRasterParameters scanRasterParameters);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetSpotParameters([In] HalScanSpotParameters scanSpotParameters);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetSpotParameters(out HalScanSpotParameters scanSpotParameters);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void SetAcquisitionParameters([In] HalAcquisitionParameters acqSpotParameters);
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetAcquisitionParameters(out HalAcquisitionParameters acqSpotParameters);
	 /// <summary>
	 /// Takes raster parameters as input rather than reading the stored ones, so a candidate set
	 /// can be checked before SetRasterParameters; the limit comes back through MaxValue.
	 /// </summary>
	 [MethodImpl(MethodImplOptions.InternalCall)]
	 void GetMaximalScanInterlacingParameterValue([In] HalScanRasterParameters RasterParameters, out int MaxValue);
 }
}
