/*
 * Handler type for the active detector change event, which takes no arguments.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IDetectorModeEvents_OnActiveDetectorChangedEventHandler();
}
