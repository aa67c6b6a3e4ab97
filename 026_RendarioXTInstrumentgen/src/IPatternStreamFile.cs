/*
 * Declares the dual COM interface of a stream-file shape. Clone is repeated from IPatternShape
 * with the same dispatch ID so that the vtable keeps its base layout.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("2A9E8C91-5AD9-4662-B40B-617AA6BB1BB4")]
    [ComImport()]
    public interface IPatternStreamFile : IPatternShape {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
