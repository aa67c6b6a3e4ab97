/*
 * Imports the connector's dispatch event interface: an image-changed signal and a full-frame mode
 * flag.
 */
using System.Runtime.InteropServices;

namespace CompositeImageConnectorLib
{
    [ComImport]
    [Guid("4929EDD1-83A3-4C79-A43C-2DA18C933042")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IConnectorEvents
    {
        void OnImageChanged();
        void FullFrameModeChanged(bool A_1);
    }
}
