/*
 * Handler matching OnStateChanged, receiving the new VacuumGaugeState value.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGaugeEvents_OnStateChangedEventHandler([In] VacuumGaugeState State);
}
