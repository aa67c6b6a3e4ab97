/*
 * Dispinterface through which a detector type reports that its active detector mode changed. The
 * callback at dispatch ID 1 carries no arguments.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E2C90AEC-E0D3-405D-A418-D672D93DEE9C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IDetectorTypeEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveDetectorModeChanged();
    }
}
