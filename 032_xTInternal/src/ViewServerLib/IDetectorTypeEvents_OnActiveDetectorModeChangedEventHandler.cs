/*
 * Handler type for the active detector mode change event, which takes no arguments.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IDetectorTypeEvents_OnActiveDetectorModeChangedEventHandler();
}
