/*
 * Rod states, numbered 0 to 2 in declaration order.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
	public enum CompustageRodState
	{
		CompustageRodState_Unloaded,
		CompustageRodState_InAirlock,
		CompustageRodState_Loaded
	}
}
