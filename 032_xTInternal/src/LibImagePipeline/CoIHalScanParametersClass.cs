/*
 * Binds the native COM class for scan parameters. Raster, spot and acquisition settings each have
 * a setter taking HalScanRasterParameters, HalScanSpotParameters or HalAcquisitionParameters, and
 * a getter returning the same type through out. A change is a round trip: get the value, edit its
 * fields, then pass it back to the matching setter. GetMaximalScanInterlacingParameterValue
 * reports an upper limit for a given set of raster parameters.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("C0EA3D25-814B-4831-89AC-58BA8BEDB0A9")]
    public class CoIHalScanParametersClass : IHalScanParameters, CoIHalScanParameters
    {
        /// <summary>
        /// Takes its argument as [In], so nothing the native side does to it flows back. Read the
        /// stored values with GetRasterParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRasterParameters([In] HalScanRasterParameters scanRasterParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRasterParameters(out HalScanRasterParameters scanRasterParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSpotParameters([In] HalScanSpotParameters scanSpotParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSpotParameters(out HalScanSpotParameters scanSpotParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAcquisitionParameters([In] HalAcquisitionParameters acqSpotParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAcquisitionParameters(out HalAcquisitionParameters acqSpotParameters);
        /// <summary>
        /// The raster parameters are an input, so the limit is computed for whatever values the
        /// caller passes, not only the ones already set. MaxValue comes back through out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetMaximalScanInterlacingParameterValue([In] HalScanRasterParameters RasterParameters, out int MaxValue);
    }
}
