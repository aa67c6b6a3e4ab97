/*
 * Handler for OnStateAllowedChanged, receiving the affected enVacuumGasType state.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGasTypeEvents_OnStateAllowedChangedEventHandler([In] enVacuumGasType State);
}
