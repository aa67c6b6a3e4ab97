/*
 * Handler type for the legacy-mode event, which receives the new state as a bool.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBeam3Events_OnIsInLegacyModeChangedEventHandler([In] bool inLegacyMode);
}
