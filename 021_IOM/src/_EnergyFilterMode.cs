/*
 * Hidden enum of the two filter modes: imaging is 0 and spectroscopy is 1.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
		public enum _EnergyFilterMode
	{
		EnergyFilterMode_Imaging,
		EnergyFilterMode_Spectroscopy
	}
}
