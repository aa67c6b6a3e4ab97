/*
 * Declares a native COM interface, bound by its Guid, for raster scan settings. Dwell time,
 * resolution index, repeat count, selected area, tilt, mains lock, line and spot modes, averaging
 * and bit depth can each be set and read back, and timing values can be queried. Getters that
 * yield several values return one and write the rest to out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    [ComImport()]
    [Guid("47A8A559-F7BD-40DE-AC6F-079E4974EAAA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRasterParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellTime([In] double dDwellTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDwellTime();

        /// <summary>
        /// Returns a double in addition to the minimum and maximum written to the out parameters,
        /// so one call yields three values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDwellTimeLimits(out double dDwellTimeMinimum, out double dDwellTimeMaximum);

        /// <summary>
        /// Resolutions are chosen by index. GetNumberOfScanResolutions gives the count, and
        /// GetScanResolutionsDescription maps an index to its x and y resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScanResolutionIndex([In] int lResolutionIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetScanResolutionIndex();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfScanResolutions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScanResolutionsDescription([In] int lIndex, out int lXres, out int lYres);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRepeatNumber([In] int nRepeatNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRepeatNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectedAreaState([In] int bState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSelectedAreaState();

        /// <summary>
        /// The area is set and read as one SelectedArea_Parameter value, not field by field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectedAreaParameters([In] SelectedArea_Parameter vSAposition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        SelectedArea_Parameter GetSelectedAreaParameters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectedAreaImageParameters([In] SelectedArea_ImageParameter vSAposition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        SelectedArea_ImageParameter GetSelectedAreaImageParameters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTiltCorrection([In] double dTilt);

        /// <summary>
        /// Unlike most getters here, this one writes the tilt through an out parameter and returns
        /// void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTiltCorrection(out double dTilt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMainsLock([In] int bVideoMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMainsLock();

        /// <summary>
        /// The status comes back through an out int, not as the return value as in GetMainsLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMainsLockActualStatus(out int bMainsLockActualStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMainsFrequency([In] double dVideoFrequency);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMainsFrequency();

        /// <summary>
        /// Returns one double and writes a frame time through dFrameTime; GetFullFrameInfoTimes has
        /// the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetActualInfoTimes(out double dFrameTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetFullFrameInfoTimes(out double dFrameTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLineParameters([In] double y, [In] Line_Mode enLineMode);

        /// <summary>
        /// Mirrors SetLineParameters: the mode is the return value and y comes back through the out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        Line_Mode GetLineParameters(out double y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpotParameters([In] double x, [In] double y, [In] Spot_Mode enSpotMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        Spot_Mode GetSpotParameters(out double x, out double y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixelFrameAveraging([In] IntegrationControl_Mode enMode,
                                 [In] int nFrameIntegrationValue,
                                 [In] int BitDepth);

        /// <summary>
        /// SetPixelFrameAveraging takes three values. This getter reads the mode and integration
        /// value through out parameters and also returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPixelFrameAveraging(out IntegrationControl_Mode enMode, out int nFrameIntegrationValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetPixelFrameAveraging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUpdateRasterData([In] int bUpdateMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetUpdateRasterData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBitDepth([In] int nBitDepth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetBitDepth();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetExtra([In] int lineIntegration, [In] int frameInterlace);

        /// <summary>
        /// Reads lineIntegration through the out parameter and returns an int, matching the two
        /// values SetExtra takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetExtra(out int lineIntegration);
    }
}
