/*
 * Handler for OnValueChanged, receiving the current enVacuumBakeOutMode value.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnValueChangedEventHandler([In] enVacuumBakeOutMode State);
}
