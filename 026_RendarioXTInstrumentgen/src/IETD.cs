/*
 * Adds to the detector interface two methods, one for the scintillator voltage and one for the
 * grid voltage. Each method passes back a float control item as a COM interface through its out
 * parameter, wrapped for .NET by the runtime.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("1E9BF165-953E-4EEF-A88A-C0412BC9141D")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IETD : xTInstrument.IDetector
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Scintillator);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void GridVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Grid);
    }
}
