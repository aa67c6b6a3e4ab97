namespace GenericLayers
{
    /// <summary>
    /// The events ExternalLayerClass raises through _IExternalLayerEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ExternalLayerClass
    {
        public virtual extern event _IExternalLayerEvents_OnMouseDownEventHandler OnMouseDown;
        public virtual extern event _IExternalLayerEvents_OnKeyEventHandler OnKey;
        public virtual extern event _IExternalLayerEvents_OnDragStartedEventHandler OnDragStarted;
        public virtual extern event _IExternalLayerEvents_OnMouseUpEventHandler OnMouseUp;
        public virtual extern event _IExternalLayerEvents_OnMouseMoveEventHandler OnMouseMove;
        public virtual extern event _IExternalLayerEvents_OnMouseWheelEventHandler OnMouseWheel;
        public virtual extern event _IExternalLayerEvents_OnDrawEventHandler OnDraw;
        public virtual extern event _IExternalLayerEvents_OnSetCursorEventHandler OnSetCursor;
        public virtual extern event _IExternalLayerEvents_OnDragCancelledEventHandler OnDragCancelled;
    }

    /// <summary>
    /// The events ImageLUTLayerClass raises through _IImageLUTLayerEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ImageLUTLayerClass
    {
        public virtual extern event _IImageLUTLayerEvents_OnLUTChangedEventHandler OnLUTChanged;
    }

    /// <summary>
    /// The events MeasureLayerClass raises through _IMeasureLayerEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MeasureLayerClass
    {
        public virtual extern event _IMeasureLayerEvents_OnMeasurementStartedEventHandler OnMeasurementStarted;
        public virtual extern event _IMeasureLayerEvents_OnMeasurementFinishedEventHandler OnMeasurementFinished;
    }

    /// <summary>
    /// The events PlotLayerClass raises through _IPlotLayerEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class PlotLayerClass
    {
        public virtual extern event _IPlotLayerEvents_OnUserInteractionStartedEventHandler OnUserInteractionStarted;
        public virtual extern event _IPlotLayerEvents_OnUserInteractionEndedEventHandler OnUserInteractionEnded;
    }

    /// <summary>
    /// The events SelectionLayerClass raises through _ISelectionLayerEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class SelectionLayerClass
    {
        public virtual extern event _ISelectionLayerEvents_OnRectangleSelectedEventHandler OnRectangleSelected;
        public virtual extern event _ISelectionLayerEvents_OnCoordinateSelectedEventHandler OnCoordinateSelected;
        public virtual extern event _ISelectionLayerEvents_OnLineSelectedEventHandler OnLineSelected;
        public virtual extern event _ISelectionLayerEvents_OnSelectionStartedEventHandler OnSelectionStarted;
        public virtual extern event _ISelectionLayerEvents_OnStripSelectedEventHandler OnStripSelected;
    }

    /// <summary>
    /// The events ZoomLayerClass raises through _IZoomLayerEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ZoomLayerClass
    {
        public virtual extern event _IZoomLayerEvents_OnTransformationChangedEventHandler OnTransformationChanged;
    }
}
