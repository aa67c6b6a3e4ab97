/*
 * Extends the detector interface with two methods that each return, through an out parameter, a
 * COM float control item for one voltage. The MarshalAs attribute makes the runtime wrap the
 * returned interface pointer in a .NET object.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("ED8D04F2-493D-482E-AFB8-1B211F857EB1")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IESEM : xTInstrument.IDetector
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void EnhancedContrastVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat EnhancedContrast);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void ModeVoltage([MarshalAs(UnmanagedType.Interface)] out Rendario.XT.Common.gen.ControlItemFloat Mode);
    }
}
