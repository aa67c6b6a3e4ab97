/*
 * Handler with OnAbortableChanged's bool parameter; ComVisible false hides it from COM.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler([In] bool Value);
}
