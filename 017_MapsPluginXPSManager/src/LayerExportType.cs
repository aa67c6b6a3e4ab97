/*
 * Geometry kinds for layer export, each with a Description label.
 */
using System.ComponentModel;

namespace MapsPlugin.XPS.Manager
{
	public enum LayerExportType
	{
		[Description("Point")]
		Point,
		[Description("Area")]
		Area,
		[Description("Line")]
		Line
	}
}
