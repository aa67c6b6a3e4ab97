using System.Runtime.InteropServices;

namespace GenericLayers
{
    [ComEventInterface(typeof(_IExternalLayerEvents), typeof(_IExternalLayerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IExternalLayerEvents_Event
    {
        event _IExternalLayerEvents_OnMouseDownEventHandler OnMouseDown;
        event _IExternalLayerEvents_OnKeyEventHandler OnKey;
        event _IExternalLayerEvents_OnDragStartedEventHandler OnDragStarted;
        event _IExternalLayerEvents_OnMouseUpEventHandler OnMouseUp;
        event _IExternalLayerEvents_OnMouseMoveEventHandler OnMouseMove;
        event _IExternalLayerEvents_OnMouseWheelEventHandler OnMouseWheel;
        event _IExternalLayerEvents_OnDrawEventHandler OnDraw;
        event _IExternalLayerEvents_OnSetCursorEventHandler OnSetCursor;
        event _IExternalLayerEvents_OnDragCancelledEventHandler OnDragCancelled;
    }

    [ComEventInterface(typeof(_ISelectionLayerEvents), typeof(_ISelectionLayerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISelectionLayerEvents_Event
    {
        event _ISelectionLayerEvents_OnRectangleSelectedEventHandler OnRectangleSelected;
        event _ISelectionLayerEvents_OnCoordinateSelectedEventHandler OnCoordinateSelected;
        event _ISelectionLayerEvents_OnLineSelectedEventHandler OnLineSelected;
        event _ISelectionLayerEvents_OnSelectionStartedEventHandler OnSelectionStarted;
        event _ISelectionLayerEvents_OnStripSelectedEventHandler OnStripSelected;
    }
}
