/*
 * Extends the IUnknown-based slit event sink with an AvailabilityChanged notification as a fourth
 * vtable slot. The first three slots keep the order and signatures of IEnergyFilterSlitEvents2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IOM
{
	[Guid("E947966F-32DA-480E-8271-13A6C71B6C7E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnergyFilterSlitEvents3
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void InsertionStateChanged([In] bool IsInserted);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void WidthChanged([In] double Width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CenterChanged([In] double Center);

		/// <summary>
		/// Because this slot comes last, the three earlier methods keep the same slot offsets as in
		/// IEnergyFilterSlitEvents2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AvailabilityChanged([In] bool IsAvailable);
	}
}
