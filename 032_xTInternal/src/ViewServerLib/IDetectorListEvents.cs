/*
 * Dispinterface through which a detector list reports that its active detector type changed. The
 * callback at dispatch ID 1 carries no arguments.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4A1CED37-B264-499B-9211-F894E42BF838"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDetectorListEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveDetectorTypeChanged();
    }
}
