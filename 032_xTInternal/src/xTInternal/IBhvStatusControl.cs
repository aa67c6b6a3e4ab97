/*
 * Declares a vtable-based COM interface for controlling registered sources. Register hands back an
 * nId that every other method takes. A caller therefore registers first, then passes that id to
 * the start, stop, frame-grab and restore calls. Because the interface derives from IUnknown,
 * calls go by vtable slot, so the method order here must match the COM definition.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C55878F5-931F-482E-9BA4-31B53A02AC8E"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvStatusControl
    {
        /// <summary>
        /// Both objects cross as raw IUnknown pointers, and a managed object passed here is exposed
        /// through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In, MarshalAs(UnmanagedType.IUnknown)] object pIStatusControl, [In, MarshalAs(UnmanagedType.IUnknown)] object pIImageDataSource, out int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegister([In] int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In] int nId, [In] enDataSourceStartType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Started([In] int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAtStartOfPattern([In] int nId, [In] bool Start);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop([In] int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stopped([In] int nId, [In] bool ScanAllreadyStopped);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAtEndOfFrame([In] int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GrabFrame([In] int nId, [In] ref BhvDataSourceScanResolution Resolution, [In] double DwellTimeInSeconds, out bool PatterningPaused);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreScanAfterGrabFrame([In] int nId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestorePatterningAfterGrabFrame([In] int nId);
    }
}
