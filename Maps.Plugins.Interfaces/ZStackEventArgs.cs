using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Raised when the z-stack browser's settings change.
    /// </summary>
    public class ZStackSettingsEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when the z-stack browser shows another tile layer.
    /// </summary>
    public class ZStackTileLayerChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised before the z-stack browser changes plane, so that handlers can refuse the plane.
    /// </summary>
    public class ZStackValidatePlaneEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised after the z-stack browser has changed plane.
    /// </summary>
    public class ZStackPlaneChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised when resetting planes is switched on or off.
    /// </summary>
    public class ZStackResetPlaneChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Carries whether a feature is switched on.
    /// </summary>
    public class StatusArgs : EventArgs
    {
    }
}
