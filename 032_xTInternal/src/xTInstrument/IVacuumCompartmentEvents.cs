/*
 * Dispatch event interface with one callback, DispId 1, that hands a new enVacuumCompartmentState
 * to a subscribed sink.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 2), TypeLibType((short) 4096), Guid("0880FCC0-7F7A-4046-A9D6-C6FBCBDFD7E3")]
    public interface IVacuumCompartmentEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([In] enVacuumCompartmentState State);
    }
}
