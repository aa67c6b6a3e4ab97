/*
 * Dispatch event interface whose single callback, DispId 1, delivers the new overall enVacuumState
 * to subscribers.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("212670F6-F333-48DA-9A2A-F4FB4381819D"), TypeLibType((short) 4096), InterfaceType((short) 2)]
    public interface IVacuumEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([In] enVacuumState State);
    }
}
