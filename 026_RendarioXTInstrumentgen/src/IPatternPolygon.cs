/*
 * Declares the dual COM interface of a polygon shape. Clone is listed again with dispatch ID 18 so
 * that it keeps the vtable slot it has in IPatternShape.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("68B184B2-C4B2-4F21-B3CE-95AEEB4DA415")]
    [ComImport()]
    public interface IPatternPolygon : IPatternShape {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }
}
