using Maps.Common.Extensions;
using Maps.Plugins.DataTypes;
using Rendario.Applications.SAL;

namespace Maps.Plugins.Data.Layers.ExtendedMethods
{
    /// <summary>
    /// Conversions between the stage abstraction layer's position, in which layers keep their
    /// origin, and the plugin position; a missing axis stays missing.
    /// </summary>
    public static class SalConversions
    {
        public static StagePosition ToSal(this PositionValue position)
        {
            return new StagePosition(position.X?.ToRendarioType(), position.Y?.ToRendarioType(), position.Z?.ToRendarioType(),
                position.R?.ToRendarioType(), position.AT?.ToRendarioType(), position.BT?.ToRendarioType());
        }

        public static PositionValue ToPluginType(this StagePosition position)
        {
            return new PositionValue
            {
                X = position.X?.ToPluginType(),
                Y = position.Y?.ToPluginType(),
                Z = position.Z?.ToPluginType(),
                R = position.R?.ToPluginType(),
                AT = position.AT?.ToPluginType(),
                BT = position.BT?.ToPluginType()
            };
        }
    }
}
