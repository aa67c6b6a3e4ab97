/*
 * Dual COM interface for setting an enVacuumGasType target. When CallType is omitted, the call
 * uses enCallTypeSynchronous by default.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("68E693C9-182D-4F47-A458-8D4B86E62584"), TypeLibType((short) 4160)]
    public interface IVacuumGasType
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enVacuumGasType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
}
