/*
 * Declares a COM control that requests a new target beam angle type for CP2. CallType is optional,
 * and leaving it out passes the enum's default value.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("0C863B3D-166C-48BA-9A62-B66AA8B86AA1")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeamAngleTypeForCP2Control
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetTargetValue([In()] enBeamAngleTypeForCP2 State, [In()] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));
    }
}
