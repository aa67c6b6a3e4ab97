using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    /// <summary>
    /// Declares a native COM interface, bound by its Guid, for per-source acquisition settings:
    /// repeat count, pixel averaging mode and parameters, bit depth, and Viper quad and start-up
    /// delay settings. Some members share names with IRasterParameters, but this interface has its
    /// own Guid, so each interface is reached through its own cast on the COM object.
    /// </summary>
    [ComImport()]
    [Guid("89228EFF-02D6-4813-9430-A1E9F82FB58C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRasterSourceParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRepeatNumber([In] int nRepeatNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRepeatNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixelAveragingMode([In] PixelAveraging_Mode enMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        PixelAveraging_Mode GetPixelAveragingMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixelAveragingParameters([In] int nAvgNumber, [In] int nFrequency);

        /// <summary>
        /// Reads nAvgNumber through the out parameter and returns an int, matching the two values
        /// SetPixelAveragingParameters takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPixelAveragingParameters(out int nAvgNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBitDepth([In] int nBitDepth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetBitDepth();

        /// <summary>
        /// Five values are set in one call, and GetViperQuadParameters returns all five through out
        /// parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetViperQuadParameters([In] int nHoldOff, [In] int nRightShift, [In] int nLogNumberOfSamples, [In] int bUseExtClock, [In] int nClockFrequency);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetViperQuadParameters(out int nHoldOff, out int nRightShift, out int nLogNumberOfSamples, out int bUseExtClock, out int nClockFrequency);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetViperPixelStartUpDelayCorrection([In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetViperPixelStartUpDelayCorrection();
    }
}
