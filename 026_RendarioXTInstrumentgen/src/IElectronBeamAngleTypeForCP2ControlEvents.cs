/*
 * Defines the IDispatch event interface that a CP2 beam angle type control raises, and one .NET
 * delegate per event for its handlers. The events report the value, the target value, completion,
 * whether the control is controllable or abortable, states becoming allowed or disallowed, errors,
 * and a synchronization int. Calls arrive by dispatch ID, so IDs 1 to 9 must match the source even
 * though the methods are listed out of order.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Hidden from COM, like every delegate here. Its int parameter matches _OnSynchronizedChanged
    /// exactly, which it must for the handler to bind.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents__OnSynchronizedChangedEventHandler([In()] int Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnValueChangedEventHandler([In()] enBeamAngleTypeForCP2 State);
    
    /// <summary>
    /// This delegate has the same signature as the value-changed handler but binds to a different
    /// event, dispatch ID 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnTargetValueChangedEventHandler([In()] enBeamAngleTypeForCP2 State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnControllableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnAbortableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnStateAllowedChangedEventHandler([In()] enBeamAngleTypeForCP2 State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnStateDisallowedChangedEventHandler([In()] enBeamAngleTypeForCP2 State);
    
    /// <summary>
    /// Error is an HRESULT-style code passed as an int, so handlers receive the raw code rather
    /// than an exception.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamAngleTypeForCP2ControlEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// For an IDispatch interface, declaration order does not matter, because each incoming event
    /// is matched to its method by dispatch ID.
    /// </summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    [GuidAttribute("4C282980-A599-4B26-A05D-E9E0D7CAAF36")]
    [ComImport()]
    public interface IElectronBeamAngleTypeForCP2ControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnValueChanged([In()] enBeamAngleTypeForCP2 State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnTargetValueChanged([In()] enBeamAngleTypeForCP2 State);
        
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
        /// Allowed and disallowed changes are separate events, IDs 6 and 7, each naming one state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnStateAllowedChanged([In()] enBeamAngleTypeForCP2 State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnStateDisallowedChanged([In()] enBeamAngleTypeForCP2 State);
        
        /// <summary>
        /// The runtime does not turn this code into an exception. The sink simply receives the int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// Dispatch ID 1 belongs to this event, and renumbering it would route the call to another
        /// handler. The leading underscore is part of the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void _OnSynchronizedChanged([In()] int Value);
    }
}
