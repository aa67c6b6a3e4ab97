/*
 * Hidden enum of energy filter event dispatch IDs. Members take implicit values counting up from
 * 0, which match the DispId numbers on _IEnergyFilterEvents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum _EnergyFilterEventIds
	{
		/// <summary>
		/// Starts at 0, so inserting or reordering a member would shift every later value away from
		/// its DispId.
		/// </summary>
		dispid_IEnergyFilterEvents_IsAvailableChanged,
		dispid_IEnergyFilterEvents_ModeChanged,
		dispid_IEnergyFilterEvents_ApertureChanged,
		dispid_IEnergyFilterEvents_DispersionChanged,
		dispid_IEnergyFilterEvents_ActiveDriftTubeSettingChanged,
		dispid_IEnergyFilterEvents_SupportedDispersionsChanged,
		dispid_IEnergyFilterEvents_IlluminateDetectorUniformlyChanged,
		dispid_IEnergyFilterEvents_SupportsIlluminateDetectorUniformlyChanged,
		dispid_IEnergyFilterEvents_PrismEnergyShiftChanged,
		dispid_IEnergyFilterEvents_HighTensionEnergyShiftChanged,
		dispid_IEnergyFilterEvents_SupportedMagnificationsChanged,
		dispid_IEnergyFilterEvents_MagnificationChanged,
		dispid_IEnergyFilterEvents_HighTensionEnergyShiftIsAvailableChanged,
		/// <summary>
		/// Last member, with value 13, matching DispId(13) on HighTensionEnergyShiftSettled.
		/// </summary>
		dispid_IEnergyFilterEvents_HighTensionEnergyShiftSettled
	}
}
