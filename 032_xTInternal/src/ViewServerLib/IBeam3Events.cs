/*
 * Dispinterface the beam calls back on. Because it is IDispatch-only, the server invokes
 * OnIsInLegacyModeChanged by dispatch ID 1 and passes the new legacy-mode state.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("63F2D07C-1AFB-4DDA-9256-A7C6AAE8FD19"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBeam3Events
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnIsInLegacyModeChanged([In] bool inLegacyMode);
    }
}
