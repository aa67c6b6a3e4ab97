/*
 * Handler matching OnStateChanged, receiving the new enVacuumState value.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEvents_OnStateChangedEventHandler([In] enVacuumState State);
}
