/*
 * Handler for OnTargetValueChanged, receiving the new enVacuumEBVRequestType target.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler([In] enVacuumEBVRequestType State);
}
