using System;
using System.ComponentModel;

namespace QUARALIA.Extensions
{
	/// <summary>
	/// Enum Extension methods.
	/// </summary>
	public static class EnumExtensions
	{
		/// <summary>
		/// Returns the human-readable text for the Api enum.
		/// </summary>
		/// <param name="val">Api enum.</param>
		/// <returns>Human-readable text for the Api enum.</returns>
		public static string Endpoint(this Enum val)
		{
			// Looks up the enum value by name; for a value with no named member, GetField returns
			// null and the chained call fails.
			var attributes = val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
			// Gives an empty string when the member has no Description attribute.
			return attributes?.Length > 0 ? attributes[0].Description : string.Empty;
		}
	}
}
