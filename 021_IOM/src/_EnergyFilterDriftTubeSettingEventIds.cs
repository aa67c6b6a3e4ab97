/*
 * Hidden enum that gives the drift-tube ValueChanged event its dispatch ID, 0.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
		public enum _EnergyFilterDriftTubeSettingEventIds
	{
		dispid_IEnergyFilterDriftTubeSettingEvents_ValueChanged
	}
}
