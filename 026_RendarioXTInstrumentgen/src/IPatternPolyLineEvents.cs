/*
 * Defines the dispinterface on which a polyline shape reports errors as HRESULTs and state changes
 * as enPatternState values, with a matching delegate per event.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4096)))]
    [Guid("818F650D-1E50-4E9A-8DBF-473960D4EF73")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatternPolyLineEvents {
        
        /// <summary>
        /// MarshalAs Error passes the value as an HRESULT, so a handler receives the raw 32-bit
        /// code and no exception is thrown for a failure code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnError([In(), MarshalAs(UnmanagedType.Error)] int Error);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnStateChanged([In()] enPatternState State);
    }
    
    [ComVisible(false)]
    public delegate void IPatternPolyLineEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);
    
    [ComVisible(false)]
    public delegate void IPatternPolyLineEvents_OnStateChangedEventHandler([In()] enPatternState State);
}
