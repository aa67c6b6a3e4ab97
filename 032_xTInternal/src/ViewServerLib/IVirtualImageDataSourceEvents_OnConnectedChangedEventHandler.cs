/*
 * Handler signature for connected-changed events, which receive the new flag as a bool.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVirtualImageDataSourceEvents_OnConnectedChangedEventHandler([In] bool connected);
}
