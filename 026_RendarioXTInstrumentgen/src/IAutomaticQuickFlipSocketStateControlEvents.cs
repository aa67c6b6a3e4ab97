/*
 * Declares the notifications a COM source raises on a quick-flip socket state control, along with
 * matching .NET delegate types. The source calls sink methods through IDispatch by DispId, so each
 * method is matched by number, not by name or declaration order; here the order runs 4, 5, 9, 2,
 * 3, 6, 7, 8, 1. Each delegate takes the same parameters as its sink method, so a handler receives
 * what the source sends.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("d7e12e64-ada0-49a0-9dd4-db045d2d77c4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAutomaticQuickFlipSocketStateControlEvents
    {
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In()] enAutomaticQuickFlipSocketState State);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In()] enAutomaticQuickFlipSocketState State);
        
        /// <summary>
        /// OnFinished is the only member with no parameters, and its delegate likewise takes none.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFinished();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged([In()] bool Value);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortableChanged([In()] bool Value);
        
        /// <summary>
        /// Allowed and disallowed changes arrive as two separate notifications, each naming one
        /// state rather than a whole set.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateAllowedChanged([In()] enAutomaticQuickFlipSocketState State);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateDisallowedChanged([In()] enAutomaticQuickFlipSocketState State);
        
        /// <summary>
        /// UnmanagedType.Error makes the int travel as an HRESULT, so the handler receives the COM
        /// error code as a value rather than as an exception.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// The synchronized flag arrives as an int rather than a bool, and its delegate takes the
        /// same int.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In()] int Value);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of anything exported to COM, so only .NET
    /// handlers use them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnValueChangedEventHandler([In()] enAutomaticQuickFlipSocketState State);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnTargetValueChangedEventHandler([In()] enAutomaticQuickFlipSocketState State);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents__OnSynchronizedChangedEventHandler([In()] int Value);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnControllableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnAbortableChangedEventHandler([In()] bool Value);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnStateAllowedChangedEventHandler([In()] enAutomaticQuickFlipSocketState State);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnStateDisallowedChangedEventHandler([In()] enAutomaticQuickFlipSocketState State);
    
    [ComVisible(false)]
    public delegate void IAutomaticQuickFlipSocketStateControlEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);
}
