/*
 * Declares the dual COM interface of a polyline shape. Clone is repeated from IPatternShape with
 * the same dispatch ID because an imported COM interface must list its base members again to keep
 * their vtable slots.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("6B0800FE-3CAF-4C19-B5D7-940BD0A7FEC7")]
    [ComImport()]
    public interface IPatternPolyLine : IPatternShape {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
