/*
 * Dispinterface for beam callbacks. The server raises OnActiveDetectorListChanged by dispatch ID
 * 1, and the call carries no data about the change.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8B8EA99E-7D02-404B-B9F9-45905141A803"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IBeamEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveDetectorListChanged();
    }
}
