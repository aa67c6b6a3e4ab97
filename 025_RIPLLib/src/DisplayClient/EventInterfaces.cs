using System.Runtime.InteropServices;

namespace DisplayClient
{
    [ComEventInterface(typeof(ILayerMgrEvents), typeof(ILayerMgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILayerMgrEvents_Event
    {
        event ILayerMgrEvents_OnLButtonDblClickEventHandler OnLButtonDblClick;
        event ILayerMgrEvents_OnLButtonDownEventHandler OnLButtonDown;
        event ILayerMgrEvents_OnLButtonUpEventHandler OnLButtonUp;
        event ILayerMgrEvents_OnRButtonDblClickEventHandler OnRButtonDblClick;
        event ILayerMgrEvents_OnRButtonDownEventHandler OnRButtonDown;
        event ILayerMgrEvents_OnRButtonUpEventHandler OnRButtonUp;
        event ILayerMgrEvents_OnMButtonDblClickEventHandler OnMButtonDblClick;
        event ILayerMgrEvents_OnMButtonDownEventHandler OnMButtonDown;
        event ILayerMgrEvents_OnMButtonUpEventHandler OnMButtonUp;
        event ILayerMgrEvents_OnMouseMoveEventHandler OnMouseMove;
        event ILayerMgrEvents_OnMouseWheelEventHandler OnMouseWheel;
        event ILayerMgrEvents_OnKeyEventHandler OnKey;
        event ILayerMgrEvents_OnKeyDownEventHandler OnKeyDown;
        event ILayerMgrEvents_OnKeyUpEventHandler OnKeyUp;
        event ILayerMgrEvents_OnKeyPressEventHandler OnKeyPress;
        event ILayerMgrEvents_OnCoordinatesChangedEventHandler OnCoordinatesChanged;
        event ILayerMgrEvents_OnMouseEnterEventHandler OnMouseEnter;
        event ILayerMgrEvents_OnMouseLeaveEventHandler OnMouseLeave;
        event ILayerMgrEvents_OnLayerAddedEventHandler OnLayerAdded;
        event ILayerMgrEvents_OnLayerRemovedEventHandler OnLayerRemoved;
        event ILayerMgrEvents_OnLayerHiddenChangedEventHandler OnLayerHiddenChanged;
        event ILayerMgrEvents_OnHasFocusChangedEventHandler OnHasFocusChanged;
    }
}
