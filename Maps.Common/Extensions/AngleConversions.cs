using Maps.Plugins.DataTypes;
using Rendario.Types;

namespace Maps.Common.Extensions
{
    /// <summary>
    /// Conversions between the Rendario.Types angle (a layer's rotation) and the plugin angle.
    /// </summary>
    public static class AngleConversions
    {
        public static AngleValue ToPluginType(this Angle angle)
        {
            return new AngleValue(angle.GetValue(AngularUnit.Radians));
        }

        public static Angle ToRendarioType(this AngleValue angle)
        {
            return new Angle(angle.Radians, AngularUnit.Radians);
        }
    }
}
