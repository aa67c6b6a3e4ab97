/*
 * Exposes the connector's dispatch callbacks as .NET events; the attribute sends each handler add
 * and remove to the named provider type.
 */
using System.Runtime.InteropServices;

namespace CompositeImageConnectorLib
{
    [ComEventInterface(typeof(_IConnectorEvents), typeof(_IConnectorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IConnectorEvents_Event
    {
        event _IConnectorEvents_OnImageChangedEventHandler OnImageChanged;
        event _IConnectorEvents_FullFrameModeChangedEventHandler FullFrameModeChanged;
    }
}
