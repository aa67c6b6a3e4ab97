/*
 * Declares a COM control that sets a target electron lens mode. If CallType is left out, its
 * enum's default value is sent.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("C892B751-88E8-4679-BFF1-ACE8BB8BE57A")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeamLensModeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetTargetValue([In()] enELensMode State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }
}
