using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using xTInstrument;

namespace xTInternal
{
	/// <summary>
	/// IPositionSystem is implemented by all position systems in the xT platform.
	/// </summary>
	[ComImport]
	[Guid("E49D325D-940F-4BE1-B366-86541ED718F1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPositionSystem
	{
		/// <summary>
		/// Resets the last known position for the specified beam.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetLastPosition([In] enBeamType Beam);
	}
}
