/*
 * Dispatch-only event interface: calls arrive through IDispatch::Invoke, so DispId 100, rather
 * than member order, links the native event to this method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4B37F64A-67E3-44EB-A190-9EB0080F22B2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvHintEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void OnHintChanged([In] int hintType, [In] int nEventID);
    }
}
