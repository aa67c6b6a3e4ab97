/*
 * Declares the COM vtable interface of the imaging device, reached through IHalPIA.ImagingDevice.
 * From it, callers count and fetch scan controls and acquisition controls by index, read version
 * strings and scan limits, and configure the frame filter and the active acquisition scan index.
 * Slots follow declaration order, so members must not be reordered. Failed HRESULTs surface as
 * exceptions because no method uses PreserveSig.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("FF9D686E-82C8-4218-B256-2FB81780A1A4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalImagingDevice03 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAcquisitionActiveScanIndex([In()] int nAcquisitionScanConnectionIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAcquisitionActiveScanIndex(out int nAcquisitionScanConnectionIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScanPairsTimeShift([In()] double dUpperLowerTimeShift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScanPairsTimeShift(out double dUpperLowerTimeShift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfScanControls();

        /// <summary>
        /// Takes an index and wraps the returned pointer in a runtime callable wrapper typed as
        /// IHalScanDevice03.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHalScanDevice03 GetScanControl([In()] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfAcquisitionControls();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHalAcquisitionDevice03 GetAcquisitionControl([In()] int nIndex);

        /// <summary>
        /// Each version string comes back as a BSTR. The marshaler copies it into a managed string
        /// and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHWVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSWVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFWVersion();

        /// <summary>
        /// Reports three limits in one call, all as doubles: minimum, maximum and minimum step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScanDwellTimeLimits(out double dMinimum, out double dMaximum, out double dMinStep);

        /// <summary>
        /// Reports the same triple as the dwell limits, but as integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScanResolutionLimits(out int nMinimum, out int nMaximum, out int nMinStep);

        /// <summary>
        /// Returns an int and also fills an out double named dMinStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetScanResolution(out double dMinStep);

        /// <summary>
        /// Attaches a handler implementing IHalImagingDeviceUpdateHandler03, exposed to native code
        /// through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalImagingDeviceUpdateHandler03 pClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterEventClient([In()] [MarshalAs(UnmanagedType.Interface)] IHalImagingDeviceUpdateHandler03 pClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameFilterMode([In()] HalImgDevice03FrameFilterMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        HalImgDevice03FrameFilterMode GetFrameFilterMode();

        /// <summary>
        /// Both arguments are unsigned, so negative values cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameFilterFactor([In()] uint factor, [In()] uint update);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFrameFilterFactor(out uint pFactor, out uint pUpdate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetFrameFilter();

        /// <summary>
        /// Takes the enable flag as an int, and GetRTM also returns an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRTM([In()] int RTMEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRTM();
    }
}
