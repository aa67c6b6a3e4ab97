/*
 * Defines the dispinterface for patterning events. State changes carry an enPatterningState, a
 * different enum from the enPatternState used by the shape events. The engine-change event carries
 * no arguments, so a handler gets only the notification.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4096)))]
    [Guid("C9531B86-F742-46E4-BEB1-F87F9DA5F521")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IPatterningEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnStateChanged([In()] enPatterningState State);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnActivePatternEngineChanged();
    }
}
