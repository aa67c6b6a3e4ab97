/*
 * Handler with OnControllableChanged's bool parameter; kept out of COM by ComVisible.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnControllableChangedEventHandler([In] bool Value);
}
