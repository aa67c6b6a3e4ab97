namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Declares the dual COM interface of a rectangle shape, derived through IPatternRectangleBase.
    /// Clone is restated so that its slot follows the base layout.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("BC13C762-5040-4BA3-824C-DF996CE52E48")]
    [ComImport()]
    public interface IPatternRectangle : IPatternRectangleBase {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
