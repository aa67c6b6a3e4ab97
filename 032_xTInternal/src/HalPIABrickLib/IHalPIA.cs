/*
 * Declares the top-level COM interface of the PIA object. It exposes the device state, the imaging
 * device and a multiplexer as read-only properties, and lets observers implementing IHalPIAEvents
 * subscribe and unsubscribe.
 */
namespace HalPIABrickLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("F8E9617E-68A8-4AC9-8659-A8AEE8648CF7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalPIA {
        [DispId(1610678272)]
        HalPIADeviceState DeviceState {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns nothing, so any failure it reports reaches the caller as an exception translated
        /// from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLastInitResult();

        [DispId(1610678274)]
        IHalImagingDevice03 ImagingDevice {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610678275)]
        IHalPIAMultiplexer Multiplexer {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The observer is passed as a COM interface pointer, and Unsubscribe takes the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Subscribe([In()] [MarshalAs(UnmanagedType.Interface)] IHalPIAEvents pIObserver);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unsubscribe([In()] [MarshalAs(UnmanagedType.Interface)] IHalPIAEvents pIObserver);
    }
}
