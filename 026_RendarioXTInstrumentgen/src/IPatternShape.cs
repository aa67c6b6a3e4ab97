/*
 * Declares the dual COM base interface for pattern shapes. Its one member, Clone, returns a shape
 * as an IPatternShape interface pointer, and each interface here that derives from it repeats it.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("320AE73D-FA18-40A6-970E-991CCA2D448A")]
    [ComImport()]
    public interface IPatternShape {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
