/*
 * Receives the ILayerMgrEvents callbacks, covering mouse, keyboard, coordinate, focus and layer
 * events, and hands each one to a matching delegate held in a public field. Other code fills in
 * those fields after construction, and each interface method then reads its own field at call
 * time. A field left null makes its event a no-op. Dispatch uses no state shared between events;
 * the only other state is an int cookie, which the forwarding methods never touch.
 */
namespace DisplayClient
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM clients see the object only through
    /// ILayerMgrEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ILayerMgrEvents_SinkHelper : ILayerMgrEvents {
        
        /// <summary>
        /// Every delegate field is public and plain, not an event, so assigning it replaces any
        /// earlier handler; combining with += keeps them all, and a multicast delegate runs each
        /// target in order on one call.
        /// </summary>
        public ILayerMgrEvents_OnLButtonDblClickEventHandler m_OnLButtonDblClickDelegate;
        
        public ILayerMgrEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        
        public ILayerMgrEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        
        public ILayerMgrEvents_OnRButtonDblClickEventHandler m_OnRButtonDblClickDelegate;
        
        public ILayerMgrEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        
        public ILayerMgrEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        
        public ILayerMgrEvents_OnMButtonDblClickEventHandler m_OnMButtonDblClickDelegate;
        
        public ILayerMgrEvents_OnMButtonDownEventHandler m_OnMButtonDownDelegate;
        
        public ILayerMgrEvents_OnMButtonUpEventHandler m_OnMButtonUpDelegate;
        
        public ILayerMgrEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public ILayerMgrEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        
        public ILayerMgrEvents_OnKeyEventHandler m_OnKeyDelegate;
        
        public ILayerMgrEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public ILayerMgrEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public ILayerMgrEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public ILayerMgrEvents_OnCoordinatesChangedEventHandler m_OnCoordinatesChangedDelegate;
        
        public ILayerMgrEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        
        public ILayerMgrEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        
        public ILayerMgrEvents_OnLayerAddedEventHandler m_OnLayerAddedDelegate;
        
        public ILayerMgrEvents_OnLayerRemovedEventHandler m_OnLayerRemovedDelegate;
        
        public ILayerMgrEvents_OnLayerHiddenChangedEventHandler m_OnLayerHiddenChangedDelegate;
        
        public ILayerMgrEvents_OnHasFocusChangedEventHandler m_OnHasFocusChangedDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor; no method here reads or writes it, so changing it has no
        /// effect on event dispatch.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every forwarding method follows this shape: if the field is null the call returns
        /// without doing anything, and otherwise the arguments are passed unchanged. For example,
        /// OnLButtonDblClick(3, 7) calls the handler with a=3 and b=7. An exception thrown by the
        /// handler is not caught here, so it propagates out to whoever raised the event.
        /// </summary>
        public void OnLButtonDblClick(int a, int b) {
            if ((this.m_OnLButtonDblClickDelegate != null)) {
                this.m_OnLButtonDblClickDelegate(a, b);
                return;
            }
        }
        
        public void OnLButtonDown(int a, int b) {
            if ((this.m_OnLButtonDownDelegate != null)) {
                this.m_OnLButtonDownDelegate(a, b);
                return;
            }
        }
        
        public void OnLButtonUp(int a, int b) {
            if ((this.m_OnLButtonUpDelegate != null)) {
                this.m_OnLButtonUpDelegate(a, b);
                return;
            }
        }
        
        public void OnRButtonDblClick(int a, int b) {
            if ((this.m_OnRButtonDblClickDelegate != null)) {
                this.m_OnRButtonDblClickDelegate(a, b);
                return;
            }
        }
        
        public void OnRButtonDown(int a, int b) {
            if ((this.m_OnRButtonDownDelegate != null)) {
                this.m_OnRButtonDownDelegate(a, b);
                return;
            }
        }
        
        public void OnRButtonUp(int a, int b) {
            if ((this.m_OnRButtonUpDelegate != null)) {
                this.m_OnRButtonUpDelegate(a, b);
                return;
            }
        }
        
        public void OnMButtonDblClick(int a, int b) {
            if ((this.m_OnMButtonDblClickDelegate != null)) {
                this.m_OnMButtonDblClickDelegate(a, b);
                return;
            }
        }
        
        public void OnMButtonDown(int a, int b) {
            if ((this.m_OnMButtonDownDelegate != null)) {
                this.m_OnMButtonDownDelegate(a, b);
                return;
            }
        }
        
        public void OnMButtonUp(int a, int b) {
            if ((this.m_OnMButtonUpDelegate != null)) {
                this.m_OnMButtonUpDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Raised through the same two-int shape as the button events, so a handler for this event
        /// and one for a button event have matching parameter lists but different delegate types.
        /// </summary>
        public void OnMouseMove(int a, int b) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The only forwarding method with three ints; a, b and c reach the handler in the same
        /// order, so OnMouseWheel(1, 2, 3) yields handler(1, 2, 3).
        /// </summary>
        public void OnMouseWheel(int a, int b, int c) {
            if ((this.m_OnMouseWheelDelegate != null)) {
                this.m_OnMouseWheelDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// Passes a string, unlike OnKeyDown and OnKeyUp, which pass a uint; a null string is
        /// forwarded as is.
        /// </summary>
        public void OnKey(string a) {
            if ((this.m_OnKeyDelegate != null)) {
                this.m_OnKeyDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The uint is not range-checked or converted before it reaches the handler.
        /// </summary>
        public void OnKeyDown(uint a) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(a);
                return;
            }
        }
        
        public void OnKeyUp(uint a) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(a);
                return;
            }
        }
        
        public void OnKeyPress(string a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that the event fired and must query any new
        /// state elsewhere.
        /// </summary>
        public void OnCoordinatesChanged() {
            if ((this.m_OnCoordinatesChangedDelegate != null)) {
                this.m_OnCoordinatesChangedDelegate();
                return;
            }
        }
        
        public void OnMouseEnter() {
            if ((this.m_OnMouseEnterDelegate != null)) {
                this.m_OnMouseEnterDelegate();
                return;
            }
        }
        
        public void OnMouseLeave() {
            if ((this.m_OnMouseLeaveDelegate != null)) {
                this.m_OnMouseLeaveDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The ILayer reference is handed over as is, so the handler receives the same object the
        /// caller passed, including null.
        /// </summary>
        public void OnLayerAdded(ILayer a) {
            if ((this.m_OnLayerAddedDelegate != null)) {
                this.m_OnLayerAddedDelegate(a);
                return;
            }
        }
        
        public void OnLayerRemoved(ILayer a) {
            if ((this.m_OnLayerRemovedDelegate != null)) {
                this.m_OnLayerRemovedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the layer together with the bool unchanged; no check compares b with any
        /// earlier value.
        /// </summary>
        public void OnLayerHiddenChanged(ILayer a, bool b) {
            if ((this.m_OnLayerHiddenChangedDelegate != null)) {
                this.m_OnLayerHiddenChangedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The bool is passed straight through, and nothing here records the last focus state.
        /// </summary>
        public void OnHasFocusChanged(bool a) {
            if ((this.m_OnHasFocusChangedDelegate != null)) {
                this.m_OnHasFocusChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. The explicit nulls and 0
        /// match the runtime defaults, so every event starts out as a no-op until a field is
        /// assigned.
        /// </summary>
        internal ILayerMgrEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLButtonDblClickDelegate = null;
            this.m_OnLButtonDownDelegate = null;
            this.m_OnLButtonUpDelegate = null;
            this.m_OnRButtonDblClickDelegate = null;
            this.m_OnRButtonDownDelegate = null;
            this.m_OnRButtonUpDelegate = null;
            this.m_OnMButtonDblClickDelegate = null;
            this.m_OnMButtonDownDelegate = null;
            this.m_OnMButtonUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseWheelDelegate = null;
            this.m_OnKeyDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnCoordinatesChangedDelegate = null;
            this.m_OnMouseEnterDelegate = null;
            this.m_OnMouseLeaveDelegate = null;
            this.m_OnLayerAddedDelegate = null;
            this.m_OnLayerRemovedDelegate = null;
            this.m_OnLayerHiddenChangedDelegate = null;
            this.m_OnHasFocusChangedDelegate = null;
        }
    }
}
