/*
 * Handler for OnTargetValueChanged, receiving the new enVacuumBakeOutMode target.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnTargetValueChangedEventHandler([In] enVacuumBakeOutMode State);
}
