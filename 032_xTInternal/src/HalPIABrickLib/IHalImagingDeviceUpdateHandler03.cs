/*
 * Declares the callback interface for imaging-device events, attached via
 * IHalImagingDevice03.RegisterEventClient. Its single method reports a new acquisition active scan
 * index as an int.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("750EAD3C-97C1-4AB6-AF92-6C5BD488DE52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalImagingDeviceUpdateHandler03 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAcquisitionActiveScanIndexChanged([In()] int nAcquisitionScanConnectionIndex);
    }
}
