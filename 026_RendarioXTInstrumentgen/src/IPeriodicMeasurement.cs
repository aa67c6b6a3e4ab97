/*
 * Declares an IUnknown-based COM interface whose single method, Clear, takes and returns nothing.
 * With no DispId, it is reached only through its vtable slot.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256)))]
    [Guid("549D7EC6-A076-4570-A8F1-1CDC52DC6AB7")]
    [InterfaceType(((short)(1)))]
    [ComImport()]
    public interface IPeriodicMeasurement {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}
