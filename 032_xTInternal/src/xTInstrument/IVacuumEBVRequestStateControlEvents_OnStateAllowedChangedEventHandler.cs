/*
 * Handler for OnStateAllowedChanged, receiving the affected enVacuumEBVRequestType state.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler([In] enVacuumEBVRequestType State);
}
