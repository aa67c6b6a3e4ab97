using System;
using Maps.Plugins.DataTypes;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Raised when a layer's origin has moved.
    /// </summary>
    public class LocationChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when a layer has been rotated.
    /// </summary>
    public class RotatedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised before each step of a drag; a handler sees the layer where it would go.
    /// </summary>
    public class PreviewLayerDraggingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised on each step of a drag.
    /// </summary>
    public class LayerDraggingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when a drag has ended; the deltas are how far it moved and turned the layer.
    /// </summary>
    public class LayerDraggedEventArgs : EventArgs
    {
        public LayerDraggedEventArgs(LengthValue xDelta, LengthValue yDelta, AngleValue rDelta)
        {
            XDelta = xDelta;
            YDelta = yDelta;
            RDelta = rDelta;
        }

        public LengthValue XDelta { get; }

        public LengthValue YDelta { get; }

        public AngleValue RDelta { get; }
    }

    /// <summary>
    /// Carries the acquisition progress of a layer, a fraction from 0 to 1, or null when none is
    /// running.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double? progress)
        {
            Progress = progress;
        }

        public double? Progress { get; }
    }
}
