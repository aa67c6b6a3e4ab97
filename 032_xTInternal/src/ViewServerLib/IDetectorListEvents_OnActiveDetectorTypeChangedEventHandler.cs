/*
 * Handler type for the active detector type change event, which takes no arguments.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IDetectorListEvents_OnActiveDetectorTypeChangedEventHandler();
}
