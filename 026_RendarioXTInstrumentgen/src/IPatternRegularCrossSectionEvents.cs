/*
 * Defines the dispinterface on which a regular cross-section shape reports HRESULT errors and
 * enPatternState transitions, with matching delegates for managed handlers.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4096)))]
    [Guid("AE1795C5-BE5F-4325-BD93-2C0B4A42DF54")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatternRegularCrossSectionEvents {
        
        /// <summary>
        /// The int carries an HRESULT because of MarshalAs Error, and since delivery goes through
        /// Invoke, DispId 1 rather than the position here selects this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnStateChanged([In()] enPatternState State);
    }
    
    [ComVisible(false)]
    public delegate void IPatternRegularCrossSectionEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);
    
    [ComVisible(false)]
    public delegate void IPatternRegularCrossSectionEvents_OnStateChangedEventHandler([In()] enPatternState State);
}
