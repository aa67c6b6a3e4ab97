/*
 * Handler types for the connector's two events, matching the source interface's signatures.
 */
using System.Runtime.InteropServices;

namespace CompositeImageConnectorLib
{
    [ComVisible(false)]
    public delegate void _IConnectorEvents_FullFrameModeChangedEventHandler(bool A_1);

    [ComVisible(false)]
    public delegate void _IConnectorEvents_OnImageChangedEventHandler();
}
