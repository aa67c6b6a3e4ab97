/*
 * Handler for OnTargetValueChanged, receiving the new enVacuumGasType target.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumGasTypeEvents_OnTargetValueChangedEventHandler([In] enVacuumGasType State);
}
