/*
 * Hidden enum of slit event dispatch IDs 0 to 3, in the same order as the DispIds on
 * _IEnergyFilterSlitEvents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
		public enum _EnergyFilterSlitEventIds
	{
		dispid_IEnergyFilterSlitEvents_InsertionStateChanged,
		dispid_IEnergyFilterSlitEvents_WidthChanged,
		dispid_IEnergyFilterSlitEvents_CenterChanged,
		dispid_IEnergyFilterSlitEvents_AvailabilityChanged
	}
}
