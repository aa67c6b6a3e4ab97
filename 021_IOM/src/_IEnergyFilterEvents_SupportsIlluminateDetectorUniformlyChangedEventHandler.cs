/*
 * Managed callback shape for the flag saying whether uniform detector illumination is supported.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[ComVisible(false)]
	public delegate void _IEnergyFilterEvents_SupportsIlluminateDetectorUniformlyChangedEventHandler([In] bool SupportsIlluminateDetectorUniformly);
}
