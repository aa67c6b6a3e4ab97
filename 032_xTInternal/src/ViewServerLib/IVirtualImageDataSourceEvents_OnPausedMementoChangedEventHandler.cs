/*
 * Handler signature for paused-memento-changed events; the event carries no arguments.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVirtualImageDataSourceEvents_OnPausedMementoChangedEventHandler();
}
