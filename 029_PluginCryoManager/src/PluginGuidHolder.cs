using System;

namespace Plugin.Cryo.Manager
{
	/// <summary>
	/// Holds on to the plugin guid for this plugin
	/// </summary>
	public static class PluginGuidHolder
	{
		/// <summary>
		/// Plugin Guid
		/// </summary>
		public static readonly Guid Guid = new Guid("{3AE61712-0AEC-4271-A1A6-EAfAB9D9F1B3}");
	}
}
