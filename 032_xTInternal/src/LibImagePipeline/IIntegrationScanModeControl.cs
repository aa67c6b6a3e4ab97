/*
 * Declares a dual COM interface that keys integration settings by beam index and Scan_Mode.
 * SetMode and GetMode hold one integration mode per pair, and SetValue and GetValue hold one
 * integer per beam, scan mode and integration mode. It also exposes a current beam index, a
 * current scan mode, an integration status and an acquisition control status. Calls pass straight
 * to the COM object in declaration order.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0A0F447A-A8E2-4653-9FA0-D9F22CBD3942")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IIntegrationScanModeControl
    {
        /// <summary>
        /// The current beam index and scan mode are separate from the beam index and scan mode
        /// arguments taken by SetMode, GetMode, SetValue and GetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActualBeamIndex([In] int nBeamIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetActualBeamIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActualScanMode([In] Scan_Mode enScanMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Scan_Mode GetActualScanMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMode([In] int nBeamIndex, [In] Scan_Mode enScanMode, [In] IntegrationControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntegrationControl_Mode GetMode([In] int nBeamIndex, [In] Scan_Mode enScanMode);
        /// <summary>
        /// The value takes all three keys, whereas SetMode and GetMode take only beam index and
        /// scan mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValue([In] int nBeamIndex, [In] Scan_Mode enScanMode, [In] IntegrationControl_Mode enMode, [In] int nFrameIntegrationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetValue([In] int nBeamIndex, [In] Scan_Mode enScanMode, [In] IntegrationControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStatus([In] IntegrationControl_Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntegrationControl_Status GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAcquisitionControl([In] IntegrationAcquisitionControl_Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntegrationAcquisitionControl_Status GetAcquisitionControl();
    }
}
