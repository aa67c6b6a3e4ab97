/*
 * Declares the dual COM interface of a regular cross-section shape, derived through
 * IPatternRectangleBase. Clone is repeated with dispatch ID 18 to hold its vtable slot.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("693BFD14-5B8E-4A7A-8719-CF3F9857435D")]
    [ComImport()]
    public interface IPatternRegularCrossSection : IPatternRectangleBase {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
