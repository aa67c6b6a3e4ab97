using Maps.Plugins.DataTypes;
using Rendario.Applications.Perseus.Base.Types;
using RendarioLength = Rendario.Types.Length;
using RendarioLinearUnit = Rendario.Types.LinearUnit;
using RendarioPointLength = Rendario.Types.PointLength;

namespace Maps.Common.Extensions
{
    /// <summary>
    /// Conversions from the stage base types to the Rendario.Types values and the plugin types.
    /// </summary>
    public static class BaseTypesConversions
    {
        public static RendarioLength ToRendarioType(this Length length)
        {
            return new RendarioLength(length.Meters, RendarioLinearUnit.Meters);
        }

        public static LengthValue ToPluginType(this Length length)
        {
            return new LengthValue(length.Meters);
        }

        /// <summary>
        /// The X and Y of the position; a missing axis counts as zero.
        /// </summary>
        public static RendarioPointLength ToPointLength(this Position position)
        {
            return new RendarioPointLength(
                (position.X ?? Length.Empty).ToRendarioType(),
                (position.Y ?? Length.Empty).ToRendarioType());
        }
    }
}
