/*
 * Lets callers attach and detach time-domain and spectral acquisition objects on a COM
 * beam-on-edge object, passing each as a COM interface pointer. Calls go through the vtable, so
 * the four methods must stay in this declaration order.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(64))), Guid("396cb32e-da83-455f-809d-533a146381a4")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBeamOnEdge
    {
        
        [DispId(1610678285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubscribeTimeDataAcquisition([In()] [MarshalAs(UnmanagedType.Interface)] IPiaRecorderAcquisition pValue);
        
        /// <summary>
        /// Pairs with SubscribeTimeDataAcquisition and takes the same interface type, so the same
        /// object can be passed here to detach it.
        /// </summary>
        [DispId(1610678286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnsubscribeTimeDataAcquisition([In()] [MarshalAs(UnmanagedType.Interface)] IPiaRecorderAcquisition pValue);
        
        [DispId(1610678287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubscribeSpectralDataAcquisition([In()] [MarshalAs(UnmanagedType.Interface)] IPiaFrequencySpectrumAcquisition pValue);
        
        [DispId(1610678288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnsubscribeSpectralDataAcquisition([In()] [MarshalAs(UnmanagedType.Interface)] IPiaFrequencySpectrumAcquisition pValue);
    }
}
