/*
 * Dispinterface for detector mode callbacks. OnActiveDetectorChanged uses dispatch ID 2, not 1,
 * and the server must invoke that ID for the event to reach handlers.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2FFD0406-D5AD-4D49-B19D-5677556B227B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDetectorModeEvents
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveDetectorChanged();
    }
}
