/*
 * Provides the IDispatch event interface of the electron lens mode control and one COM-invisible
 * delegate per event for .NET handlers. Its events report the lens mode and target mode,
 * completion, whether control and abort are possible, modes allowed or disallowed, errors, and a
 * synchronization int. Because each event is delivered by dispatch ID, IDs 1 to 9 must stay paired
 * with the right methods, which are declared out of numeric order.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The parameter list matches _OnSynchronizedChanged, a single int, which is required for the
    /// handler to bind to that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler([In()] int Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnValueChangedEventHandler([In()] enELensMode State);
    
    /// <summary>
    /// It takes a lens mode like the value-changed handler but serves the target event, dispatch ID
    /// 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler([In()] enELensMode State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler([In()] enELensMode State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler([In()] enELensMode State);
    
    /// <summary>
    /// Error arrives as a plain int carrying an HRESULT-style code, so a failure reported this way
    /// does not raise an exception.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// Each call through this dispinterface is matched by dispatch ID, so the order in which
    /// methods are declared has no effect.
    /// </summary>
    [TypeLibType(4096)]
    [GuidAttribute("532216D8-C730-43F6-936C-D127C7B924A8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IElectronBeamLensModeControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnValueChanged([In()] enELensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnTargetValueChanged([In()] enELensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnFinished();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnControllableChanged([In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnAbortableChanged([In()] bool Value);
        
        /// <summary>
        /// Allowed and disallowed modes are reported separately under IDs 6 and 7, each call naming
        /// one mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnStateAllowedChanged([In()] enELensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnStateDisallowedChanged([In()] enELensMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// Dispatch ID 1 is tied to this method. Renumbering it would misroute the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void _OnSynchronizedChanged([In()] int Value);
    }
}
