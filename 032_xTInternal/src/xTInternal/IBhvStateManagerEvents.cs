/*
 * Declares an IDispatch event sink with one method, which the source invokes by DispId 1, passing
 * an event id and a data value.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8C15EE9A-04FE-4AEC-90B4-BA1A4F194432"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvStateManagerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvYourEvent(int nEventID, int nData);
    }
}
