/*
 * Handler for OnStateAllowedChanged, receiving the enVacuumBakeOutMode state it concerns.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnStateAllowedChangedEventHandler([In] enVacuumBakeOutMode State);
}
