/*
 * Dual COM interface that requests a new enVacuumEBVRequestType target value. When the caller
 * leaves CallType out, it defaults to enCallTypeSynchronous.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("51C61095-A55C-4BEF-AF54-1C92E385AFE8"), TypeLibType((short) 4160)]
    public interface IVacuumEBVRequestStateControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTargetValue([In] enVacuumEBVRequestType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
}
