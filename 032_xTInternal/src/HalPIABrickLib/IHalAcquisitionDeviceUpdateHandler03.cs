/*
 * Declares the callback interface that managed code implements and hands to
 * IHalAcquisitionDevice03.RegisterEventClient, so native code can call back through its vtable.
 * Method order fixes the vtable slots and must match the native definition. An exception thrown
 * from a handler is returned to the native caller as a failed HRESULT.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8917AF6E-AC0A-4B8B-BD4C-CEB4D0EFB26F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalAcquisitionDeviceUpdateHandler03 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanConnectionChanged([In()] int nScanConnectionIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStatusChanged([In()] tagHalImgDevice03Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActualStatusChanged([In()] tagHalImgDevice03ActualStatus enActualStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAcquisitionParametersChanged([In()] tagHalImgDevice03AcquisitionParameters vAcqParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnHwAcquisitionBuffersChanged([In()] int nBufferIndex, [In()] [MarshalAs(UnmanagedType.IUnknown)] object ppIImageBufferInterface);

        /// <summary>
        /// The change parameters arrive by reference to a struct. The In attribute limits
        /// marshaling to the inbound direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged([In()] ref tagHalImgDevice03AcquisitionDataChangeParameters ppHalAcquisitionDeviceDataChangeParameters);
    }
}
