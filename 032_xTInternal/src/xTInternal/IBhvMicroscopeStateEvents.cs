/*
 * Dispatch-only event interface raised through DispId 1 with an event ID and one data value. It
 * comes with a matching delegate, hidden from COM, that managed handlers use.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EF741DDD-2694-4267-8926-4AE0C190E28D")]
    public interface IBhvMicroscopeStateEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EvMicroscopeStateChanged(int nEventID, int nData);
    }

    [ComVisible(false)]
    public delegate void IBhvMicroscopeStateEvents_EvMicroscopeStateChangedEventHandler(int nEventID, int nData);
}
