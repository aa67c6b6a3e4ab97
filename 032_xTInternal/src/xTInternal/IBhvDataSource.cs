/*
 * Gives access, through COM interop, to a native data source that reports its ID, description,
 * state, beam type and physical channel, and that can be started and stopped. It can attach a
 * detector or an image and hands out its pattern engine, image source, frame grab action and
 * filter. Sync calls push scan mode, beam permission, beam travel, drift correction and SPI/RTM
 * state into it. A blocking idle wait has its own abort member.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    /// <summary>
    /// InterfaceIsIUnknown ties each member to a vtable slot by declaration order, so inserting,
    /// removing or reordering members would call the wrong native method.
    /// </summary>
    [ComImport, Guid("8471344C-9128-4981-8C9A-430691A94946"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IBhvDataSource
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectID();
        /// <summary>
        /// The description crosses as a BSTR and arrives as a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetDescription();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetControllable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetStartable();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from Start, Stop or any other member here is
        /// thrown as an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDataSourceState GetState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDBBeamType GetBeamType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDetectorFromHandler();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UseDetectorFromHandler();
        /// <summary>
        /// Takes the application name as a BSTR and the detector as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDetectorForApplication([In, MarshalAs(UnmanagedType.BStr)] string DetectorApplication, [In, MarshalAs(UnmanagedType.Interface)] IDetector Detector);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IDetector GetAttachedDetector();
        [MethodImpl(MethodImplOptions.InternalCall)]
        enDetectorType GetAttachedDetectorType();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IBhvDetectorHandler GetDetectorHandler();
        /// <summary>
        /// Each of these getters returns a COM interface pointer, wrapped as the named managed
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        PatternEngine GetPatternEngine();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ImageSource GetImageSource();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        GrabFrameAction GetGrabFrame();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Filter GetFilterControl();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachImage([In, MarshalAs(UnmanagedType.Interface)] ImageSource Image);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestartFilter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartDataSource([In] int Immediate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDataSource([In] int LastRunning);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDataSourceAtEndOfFrame([In] int LastRunning);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncScanMode([In] enScanMode ScanMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncSpiRtmState([In] enBeamSpiRtmState SpiRtmState, [In, MarshalAs(UnmanagedType.Interface)] PatternEngine PatternEngine);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamIsAllowed([In] int BeamIsAllowed);
        /// <summary>
        /// The other data source is passed as a COM interface, and the answer comes back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsMixSource([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPhysicalChannelID();
        /// <summary>
        /// Has a matching AbortWaitForDataSourceIdle member, declared next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForDataSourceIdle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortWaitForDataSourceIdle();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetStartableHint();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamTravel([In] int DataSourceIsAllowed);
        /// <summary>
        /// Unlike most getters here, this one returns the SPI/RTM state through an out parameter,
        /// so the method returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpiRtmState(out enBeamSpiRtmState SpiRtmState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncDriftCorrectionEnabled([In] int DriftCorrected);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDriftCorrected();
        /// <summary>
        /// Unlike AttachDetectorForApplication, this member takes only the detector and no
        /// application name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDetectorForApplicationByForce([In, MarshalAs(UnmanagedType.Interface)] IDetector Detector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LinkToPatternEngine([In, MarshalAs(UnmanagedType.Interface)] PatternEngine PatternEngine);
    }
}
