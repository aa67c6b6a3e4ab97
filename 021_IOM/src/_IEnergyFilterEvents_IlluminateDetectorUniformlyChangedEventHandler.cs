/*
 * Managed callback shape for the uniform detector illumination flag, hidden from COM export.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_IlluminateDetectorUniformlyChangedEventHandler([In] bool IlluminateDetectorUniformlyChanged);
}
