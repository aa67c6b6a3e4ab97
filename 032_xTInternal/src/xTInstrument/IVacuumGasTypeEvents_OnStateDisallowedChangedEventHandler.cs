/*
 * Handler for OnStateDisallowedChanged, receiving the affected enVacuumGasType state.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGasTypeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumGasType State);
}
