/*
 * Defines the IDispatch events raised by the electron beam mode control, with a .NET delegate type
 * for each so handlers can be attached. The events carry the current and target mode, completion,
 * changes in controllability and abortability, modes becoming allowed or disallowed, an error code
 * and a synchronization int. Routing is by dispatch ID, so IDs 1 to 9 must keep their pairing with
 * the event source whatever order the methods are declared in.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Not visible to COM. The single int parameter mirrors _OnSynchronizedChanged so this delegate
    /// can handle that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents__OnSynchronizedChangedEventHandler([In()] int Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnValueChangedEventHandler([In()] enEBeamMode State);
    
    /// <summary>
    /// Same parameter as the value-changed handler, but it is tied to the target event, dispatch ID
    /// 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnTargetValueChangedEventHandler([In()] enEBeamMode State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnControllableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnAbortableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnStateAllowedChangedEventHandler([In()] enEBeamMode State);
    
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnStateDisallowedChangedEventHandler([In()] enEBeamMode State);
    
    /// <summary>
    /// The handler receives the error as a raw int code, marshaled as an HRESULT, and no exception
    /// is thrown for it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamBeamModeControlEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// Because this is a pure IDispatch interface, incoming calls go through Invoke with a dispatch
    /// ID, so the listed order of the methods is irrelevant.
    /// </summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(4096)]
    [GuidAttribute("8F40E77F-B6FD-4E14-AD44-23AF21334F37")]
    public interface IElectronBeamBeamModeControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnValueChanged([In()] enEBeamMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnTargetValueChanged([In()] enEBeamMode State);
        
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
        /// States gaining and losing permission use two separate events, IDs 6 and 7, each naming a
        /// single mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnStateAllowedChanged([In()] enEBeamMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnStateDisallowedChanged([In()] enEBeamMode State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// This event carries dispatch ID 1. Changing it would make the source's call reach a
        /// different method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void _OnSynchronizedChanged([In()] int Value);
    }
}
