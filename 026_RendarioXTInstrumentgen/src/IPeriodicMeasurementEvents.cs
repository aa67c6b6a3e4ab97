/*
 * Defines the dispinterface for a no-argument measurement-changed event and the delegate that
 * mirrors it.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The uncast literals 4096 and 2 bind to the same short-taking constructors that the other
    /// files reach through explicit casts.
    /// </summary>
    [TypeLibType(4096)]
    [Guid("7A568678-239C-4C60-926E-B421B68620F5")]
    [InterfaceType(2)]
    [ComImport()]
    public interface IPeriodicMeasurementEvents {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnMeasurementChanged();
    }
    
    [ComVisible(false)]
    public delegate void IPeriodicMeasurementEvents_OnMeasurementChangedEventHandler();
}
