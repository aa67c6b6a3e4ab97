/*
 * Defines the dispinterface on which a stream-file shape reports HRESULT errors and enPatternState
 * changes, with a matching delegate per event for managed handlers.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4096)))]
    [Guid("7376958C-1EF8-4FF2-A5E1-2BFE89565106")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatternStreamFileEvents {
        
        /// <summary>
        /// MarshalAs Error hands the handler the HRESULT as a plain int, so a failure arrives as
        /// data and not as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnStateChanged([In()] enPatternState State);
    }
    
    [ComVisible(false)]
    public delegate void IPatternStreamFileEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);
    
    [ComVisible(false)]
    public delegate void IPatternStreamFileEvents_OnStateChangedEventHandler([In()] enPatternState State);
}
