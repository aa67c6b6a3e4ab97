/*
 * Handler for OnValueChanged, receiving the current enVacuumGasType value.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGasTypeEvents_OnValueChangedEventHandler([In] enVacuumGasType State);
}
