/*
 * Overall stage states, numbered 0 to 3. A zero-initialized value reads as
 * CompustageState_Uninitialized.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
	public enum CompustageState
	{
		CompustageState_Uninitialized,
		CompustageState_Ready,
		CompustageState_Moving,
		CompustageState_Error
	}
}
