using Maps.Plugins.DataTypes;
using Rendario.Types;
using BaseAngle = Rendario.Applications.Perseus.Base.Types.Angle;
using BaseLength = Rendario.Applications.Perseus.Base.Types.Length;

namespace Maps.Common.Extensions
{
    /// <summary>
    /// Conversions from the plugin value types (and the plain doubles plugins use for ratios) to
    /// the Rendario.Types values and the stage base types.
    /// </summary>
    public static class PluginTypesConversions
    {
        public static Length ToRendarioType(this LengthValue length)
        {
            return new Length(length.Meters, LinearUnit.Meters);
        }

        public static BaseLength ToBaseType(this LengthValue length)
        {
            return BaseLength.FromMeters(length.Meters);
        }

        public static BaseAngle ToBaseType(this AngleValue angle)
        {
            return BaseAngle.FromRadians(angle.Radians);
        }

        /// <summary>
        /// A ratio such as an overlap, given as a fraction of one.
        /// </summary>
        public static Percentage ToRendarioType(this double ratio)
        {
            return new Percentage(ratio);
        }
    }
}
