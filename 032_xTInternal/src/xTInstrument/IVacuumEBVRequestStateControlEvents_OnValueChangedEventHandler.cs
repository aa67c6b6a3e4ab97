/*
 * Handler for OnValueChanged, receiving the current enVacuumEBVRequestType value.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler([In] enVacuumEBVRequestType State);
}
