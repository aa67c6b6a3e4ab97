/*
 * Declares a COM control that requests a target electron beam mode. When CallType is omitted,
 * callers pass its enum's default value.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("9F9D7216-7E9D-4EC9-A1EF-845BD2BBE271")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeamBeamModeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetTargetValue([In()] enEBeamMode State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }
}
