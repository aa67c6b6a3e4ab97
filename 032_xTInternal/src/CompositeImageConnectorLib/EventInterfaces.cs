using System.Runtime.InteropServices;

namespace CompositeImageConnectorLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IConnectorEvents_Event
    {
        event _IConnectorEvents_OnImageChangedEventHandler OnImageChanged;
        event _IConnectorEvents_FullFrameModeChangedEventHandler FullFrameModeChanged;
    }
}
