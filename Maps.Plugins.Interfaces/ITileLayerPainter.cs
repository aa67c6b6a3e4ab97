using System;
using System.Drawing;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Chooses how the viewer outlines a plugin's tile layers.
    /// </summary>
    public interface ITileLayerPainter
    {
        Color GetOutlineColor(ITileLayer layer);

        event EventHandler<OutlineEventArgs> OutlineColorChanged;
    }

    /// <summary>
    /// Raised when the outline colours of a plugin's layers have changed.
    /// </summary>
    public class OutlineEventArgs : EventArgs
    {
    }
}
