/*
 * Managed callback shape for mode changes, keeping the EnergyFilterMode alias on its parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_ModeChangedEventHandler([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);
}
