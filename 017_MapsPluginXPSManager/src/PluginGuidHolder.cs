using System;

namespace MapsPlugin.XPS.Manager
{
	/// <summary>
	/// Holds on to the plugin guid for this plugin
	/// </summary>
	public static class PluginGuidHolder
	{
		/// <summary>
		/// Plugin Guid
		/// </summary>
		public static readonly Guid Guid = new Guid("{990A8C98-EF73-4DC8-BB12-9D5D668FCEB9}");
	}
}
