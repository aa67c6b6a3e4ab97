/*
 * Handler type for the active detector list change event, which takes no arguments.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBeamEvents_OnActiveDetectorListChangedEventHandler();
}
