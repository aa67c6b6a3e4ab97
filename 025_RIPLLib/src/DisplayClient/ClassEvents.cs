namespace DisplayClient
{
    /// <summary>
    /// The events LayerMgrClass raises through ILayerMgrEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class LayerMgrClass
    {
        public virtual extern event ILayerMgrEvents_OnLButtonDblClickEventHandler OnLButtonDblClick;
        public virtual extern event ILayerMgrEvents_OnLButtonDownEventHandler OnLButtonDown;
        public virtual extern event ILayerMgrEvents_OnLButtonUpEventHandler OnLButtonUp;
        public virtual extern event ILayerMgrEvents_OnRButtonDblClickEventHandler OnRButtonDblClick;
        public virtual extern event ILayerMgrEvents_OnRButtonDownEventHandler OnRButtonDown;
        public virtual extern event ILayerMgrEvents_OnRButtonUpEventHandler OnRButtonUp;
        public virtual extern event ILayerMgrEvents_OnMButtonDblClickEventHandler OnMButtonDblClick;
        public virtual extern event ILayerMgrEvents_OnMButtonDownEventHandler OnMButtonDown;
        public virtual extern event ILayerMgrEvents_OnMButtonUpEventHandler OnMButtonUp;
        public virtual extern event ILayerMgrEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event ILayerMgrEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event ILayerMgrEvents_OnKeyEventHandler OnKey;
        public virtual extern event ILayerMgrEvents_OnKeyDownEventHandler OnKeyDown;
        public virtual extern event ILayerMgrEvents_OnKeyUpEventHandler OnKeyUp;
        public virtual extern event ILayerMgrEvents_OnKeyPressEventHandler OnKeyPress;
        public virtual extern event ILayerMgrEvents_OnCoordinatesChangedEventHandler OnCoordinatesChanged;
        public virtual extern event ILayerMgrEvents_OnMouseEnterEventHandler OnMouseEnter;
        public virtual extern event ILayerMgrEvents_OnMouseLeaveEventHandler OnMouseLeave;
        public virtual extern event ILayerMgrEvents_OnLayerAddedEventHandler OnLayerAdded;
        public virtual extern event ILayerMgrEvents_OnLayerRemovedEventHandler OnLayerRemoved;
        public virtual extern event ILayerMgrEvents_OnLayerHiddenChangedEventHandler OnLayerHiddenChanged;
        public virtual extern event ILayerMgrEvents_OnHasFocusChangedEventHandler OnHasFocusChanged;
    }
}
