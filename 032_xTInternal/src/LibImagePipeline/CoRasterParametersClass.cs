/*
 * Wraps a COM-creatable coclass that holds raster scan settings: dwell time, resolution index,
 * repeat count, a selected area, tilt, mains lock and frequency, line and spot modes, pixel/frame
 * averaging and bit depth. Each SetX method has a GetX counterpart of the same name. Several
 * getters also return extra values through out parameters beside their return value. Resolutions
 * are indexed: GetNumberOfScanResolutions counts them, GetScanResolutionsDescription turns an
 * index into X and Y sizes, and SetScanResolutionIndex selects one. All work happens in the native
 * object behind the extern calls.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None the members are reached through IRasterParameters. FCanCreate
    /// marks the coclass as creatable, so it can be instantiated with new.
    /// </summary>
    [Guid("B596CF35-9666-4697-983C-0D346655B4B4"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoRasterParametersClass : IRasterParameters, CoRasterParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDwellTime([In] double dDwellTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScanResolutionIndex([In] int lResolutionIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRepeatNumber([In] int nRepeatNumber);
        /// <summary>
        /// bState is an int, not a bool, so it crosses the COM boundary as a 32-bit integer. C# has
        /// no implicit bool-to-int conversion, so callers must pass an explicit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSelectedAreaState([In] int bState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSelectedAreaParameters([In] LibImagePipeline.SelectedArea_Parameter vSAposition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSelectedAreaImageParameters([In] LibImagePipeline.SelectedArea_ImageParameter vSAposition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTiltCorrection([In] double dTilt);
        /// <summary>
        /// Like SetSelectedAreaState and SetUpdateRasterData, this takes its switch as an int, so
        /// callers pass an explicit integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMainsLock([In] int bVideoMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMainsFrequency([In] double dVideoFrequency);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLineParameters([In] double y, [In] LibImagePipeline.Line_Mode enLineMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSpotParameters([In] double x, [In] double y, [In] LibImagePipeline.Spot_Mode enSpotMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPixelFrameAveraging([In] LibImagePipeline.IntegrationControl_Mode enMode, [In] int nFrameIntegrationValue, [In] int BitDepth);
        /// <summary>
        /// Mode and value come back through out parameters, while the int return is a separate
        /// third result. Both outs must be supplied at the call, or discarded with out _, even if
        /// only one is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPixelFrameAveraging(out LibImagePipeline.IntegrationControl_Mode enMode, out int nFrameIntegrationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetPixelFrameAveraging();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUpdateRasterData([In] int bUpdateMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUpdateRasterData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBitDepth([In] int nBitDepth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBitDepth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetExtra([In] int lineIntegration, [In] int frameInterlace);
        /// <summary>
        /// Unlike SetExtra, which takes both values as arguments, GetExtra delivers lineIntegration
        /// through an out parameter and a separate int as its return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetExtra(out int lineIntegration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetDwellTime();
        /// <summary>
        /// The minimum and maximum arrive through out parameters, so the double return value comes
        /// in addition to the two limits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetDwellTimeLimits(out double dDwellTimeMinimum, out double dDwellTimeMaximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetScanResolutionIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfScanResolutions();
        /// <summary>
        /// An index goes in and the X and Y resolution come back through out parameters, so walking
        /// all entries means looping over the count from GetNumberOfScanResolutions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetScanResolutionsDescription([In] int lIndex, out int lXres, out int lYres);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRepeatNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSelectedAreaState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LibImagePipeline.SelectedArea_Parameter GetSelectedAreaParameters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LibImagePipeline.SelectedArea_ImageParameter GetSelectedAreaImageParameters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTiltCorrection(out double dTilt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMainsLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetMainsLockActualStatus(out int bMainsLockActualStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetMainsFrequency();
        /// <summary>
        /// This and GetFullFrameInfoTimes have the same shape: each yields dFrameTime through the
        /// out parameter and a second double as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetActualInfoTimes(out double dFrameTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetFullFrameInfoTimes(out double dFrameTime);
        /// <summary>
        /// The line and spot getters reverse their setters' shape: the mode is the return value and
        /// the coordinates come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LibImagePipeline.Line_Mode GetLineParameters(out double y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LibImagePipeline.Spot_Mode GetSpotParameters(out double x, out double y);
    }
}
