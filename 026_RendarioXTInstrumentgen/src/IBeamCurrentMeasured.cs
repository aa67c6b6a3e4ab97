/*
 * Single-method COM interface bound through its vtable. WaitForMeasuredValue takes and returns
 * nothing, so a failure shows up only as an exception raised from its HRESULT.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9aa30365-fc0b-46dd-880e-9e35d68218f5")]
    [TypeLibType(((short)(256)))]
    public interface IBeamCurrentMeasured
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitForMeasuredValue();
    }
}
