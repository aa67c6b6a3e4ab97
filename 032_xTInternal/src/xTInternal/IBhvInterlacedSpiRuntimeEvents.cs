/*
 * Dispatch-only event sink: the source calls DispId 1 through IDispatch::Invoke with an event ID
 * and one integer of data, so the DispId, not member order, must stay fixed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("0990C374-104D-497E-85D8-5C44CD519A27")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBhvInterlacedSpiRuntimeEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStateChanged(int nEventID, int nData);
    }
}
