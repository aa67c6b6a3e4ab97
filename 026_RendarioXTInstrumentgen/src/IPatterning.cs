/*
 * Declares the dual COM interface for patterning. State reports the current enPatterningState
 * through an out parameter rather than a return value.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("80B2F5AC-BF6C-4D98-AE96-791749AA377F")]
    [ComImport()]
    public interface IPatterning {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void State([Out()] out enPatterningState State);
    }
}
