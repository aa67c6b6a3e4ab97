/*
 * Handler with OnControllableChanged's bool parameter, not exposed to COM.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler([In] bool Value);
}
