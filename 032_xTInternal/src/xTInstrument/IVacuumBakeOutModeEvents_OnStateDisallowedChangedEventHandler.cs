/*
 * Handler for OnStateDisallowedChanged, receiving the affected enVacuumBakeOutMode state.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumBakeOutMode State);
}
