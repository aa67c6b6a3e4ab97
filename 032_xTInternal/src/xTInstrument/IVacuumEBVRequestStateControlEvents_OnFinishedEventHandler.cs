/*
 * Parameterless handler for OnFinished, kept out of COM by ComVisible.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler();
}
