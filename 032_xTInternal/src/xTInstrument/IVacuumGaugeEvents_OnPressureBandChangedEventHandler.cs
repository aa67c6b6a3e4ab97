/*
 * Handler matching OnPressureBandChanged, receiving the new VacuumPressureBand.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGaugeEvents_OnPressureBandChangedEventHandler([In] VacuumPressureBand pressureBand);
}
