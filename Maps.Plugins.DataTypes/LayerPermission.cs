using System;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// What the user may change on a layer; the flags combine.
    /// </summary>
    [Flags]
    public enum LayerPermission
    {
        None = 0,
        CanEditPixelSize = 1
    }
}
