/*
 * Managed callback shape for a new active drift tube setting, receiving it as an interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_ActiveDriftTubeSettingChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting pIEnergyFilterDriftTubeSetting);
}
