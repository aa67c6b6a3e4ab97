/*
 * Handler matching OnStateChanged, receiving the new enVacuumCompartmentState.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumCompartmentEvents_OnStateChangedEventHandler([In] enVacuumCompartmentState State);
}
