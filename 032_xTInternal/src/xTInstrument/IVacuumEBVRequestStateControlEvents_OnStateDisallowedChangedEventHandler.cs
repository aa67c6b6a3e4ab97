/*
 * Handler for OnStateDisallowedChanged, receiving the affected enVacuumEBVRequestType state.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler([In] enVacuumEBVRequestType State);
}
