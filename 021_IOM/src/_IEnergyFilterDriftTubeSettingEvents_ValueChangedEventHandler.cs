/*
 * Managed callback shape for drift-tube value changes, hidden from COM export.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterDriftTubeSettingEvents_ValueChangedEventHandler([In] double Value);
}
