/*
 * Handler matching OnPressureChanged, receiving the new pressure as double.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGaugeEvents_OnPressureChangedEventHandler([In] double Pressure);
}
