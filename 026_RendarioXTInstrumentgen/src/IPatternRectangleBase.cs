/*
 * Declares the dual COM interface shared by rectangle-like shapes. It derives from IPatternShape
 * and repeats Clone with dispatch ID 18 to keep the inherited vtable slot.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("083B42E3-A412-42C0-A220-4751193C8D68")]
    [ComImport()]
    public interface IPatternRectangleBase : IPatternShape {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
