using System;
using System.ComponentModel;

namespace Rendario.Applications.Common.Types
{
    /// <summary>Texts of enum values.</summary>
    public static class EnumExtensions
    {
        /// <summary>The value's <see cref="DescriptionAttribute"/> text, or its name when it has none.</summary>
        public static string ToDescriptionString(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }
}
