/*
 * Declares the COM vtable interface for one acquisition control, as returned by
 * IHalImagingDevice03.GetAcquisitionControl. Calls go straight through the native vtable in
 * declaration order. Reordering, inserting or removing a member shifts every later slot, and calls
 * would then land on the wrong native method. No method uses PreserveSig, so a failing HRESULT
 * from the native side is raised as an exception. Settings come as Set and Get pairs. Event
 * clients implementing IHalAcquisitionDeviceUpdateHandler03 are attached with RegisterEventClient
 * and detached with UnRegisterEventClient.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("69BAB6A9-3BE7-4D49-8C62-FDCC0B46A482")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalAcquisitionDevice03 {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStatus([In] tagHalImgDevice03Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatus(out tagHalImgDevice03Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActualStatus(out tagHalImgDevice03ActualStatus enActualStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAcquisitionParameters([In] tagHalImgDevice03AcquisitionParameters vAcqParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAcquisitionParameters(out tagHalImgDevice03AcquisitionParameters vAcqParameters);

        /// <summary>
        /// Only a getter is declared here. A setter with the same name and parameter exists on
        /// IHalImagingDevice03.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAcquisitionActiveScanIndex(out int nAcquisitionScanConnectionIndex);

        /// <summary>
        /// The buffer object is passed as a bare IUnknown, so the marshaler accepts any COM-visible
        /// object and no interface type is checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHwAcquisitionBuffers([In(), MarshalAs(UnmanagedType.IUnknown)] object ppIImageBufferInterface);

        /// <summary>
        /// Returns the buffers as a plain object wrapping an IUnknown. Casting it to an interface
        /// makes the runtime call QueryInterface, which throws InvalidCastException if the
        /// interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetHwAcquisitionBuffers();

        /// <summary>
        /// Also returns a bare IUnknown, so the caller must cast it to whichever hardware interface
        /// it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetHwSpecificInterface();

        /// <summary>
        /// The managed client reaches native code through a COM callable wrapper for
        /// IHalAcquisitionDeviceUpdateHandler03.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterEventClient([In(), MarshalAs(UnmanagedType.Interface)] IHalAcquisitionDeviceUpdateHandler03 pClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterEventClient([In(), MarshalAs(UnmanagedType.Interface)] IHalAcquisitionDeviceUpdateHandler03 pClient);

        /// <summary>
        /// The native retval argument becomes the managed return value, and a failed HRESULT
        /// becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetGain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGain([In()] double val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetOffset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOffset([In()] double val);

        /// <summary>
        /// The enum is marshaled as its 32-bit integer value, so ElectronCounting and
        /// ElectronCountingMode1 send the same number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixelFilterMode([In()] HalImgDevice03PixelFilterMode mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPixelFilterMode(out HalImgDevice03PixelFilterMode pMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPixelFilterParameters([In()] double low, [In()] double high);

        /// <summary>
        /// Both bounds come back together as out parameters from a single native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPixelFilterParameters(out double pLow, out double pHigh);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDelayCorrectionTime([In()] double delay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDelayCorrectionTime(out double pDelay);
    }
}
