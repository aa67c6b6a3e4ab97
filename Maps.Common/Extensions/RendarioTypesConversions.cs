using Maps.Plugins.DataTypes;
using Rendario.Types;
using BaseLength = Rendario.Applications.Perseus.Base.Types.Length;

namespace Maps.Common.Extensions
{
    /// <summary>
    /// Conversions from the Rendario.Types values to the stage base types and the plugin types.
    /// </summary>
    public static class RendarioTypesConversions
    {
        public static BaseLength ToBaseType(this Length length)
        {
            return BaseLength.FromMeters(length.GetValue(LinearUnit.Meters));
        }

        public static LengthValue ToPluginType(this Length length)
        {
            return new LengthValue(length.GetValue(LinearUnit.Meters));
        }

        /// <summary>
        /// The raw value, a fraction of one.
        /// </summary>
        public static double ToDouble(this Percentage percentage)
        {
            return percentage.RawValue;
        }
    }
}
