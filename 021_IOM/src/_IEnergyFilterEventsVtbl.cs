/*
 * Declares the IUnknown vtable twin of _IEnergyFilterEvents. It has the same fourteen
 * notifications in the same order, but native code reaches them by slot position instead of by
 * dispatch ID. Slot order follows declaration order, so moving or inserting a method shifts every
 * later slot and sends native calls to the wrong handler. FHidden keeps the type out of
 * type-library browsing.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[DefaultMember("IsAvailableChanged")]
	[Guid("5405A761-A6E8-4CDD-91C0-34FEA01A21AB")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IEnergyFilterEventsVtbl
	{
		/// <summary>
		/// First slot after the IUnknown methods; the handler receives the new availability flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void IsAvailableChanged([In] bool IsAvailable);

		/// <summary>
		/// Same EnergyFilterMode parameter and alias as the dispatch form's ModeChanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ModeChanged([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ApertureChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture pIEnergyFilterAperture);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DispersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion pIEnergyFilterDispersion);

		/// <summary>
		/// Fifth slot, matching dispatch ID 4 on the dispatch form.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ActiveDriftTubeSettingChanged([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting pIEnergyFilterDriftTubeSetting);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SupportedDispersionsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection pIEnergyFilterDispersionCollection);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void IlluminateDetectorUniformlyChanged([In] bool IlluminateDetectorUniformlyChanged);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SupportsIlluminateDetectorUniformlyChanged([In] bool SupportsIlluminateDetectorUniformly);

		/// <summary>
		/// Ninth slot, matching dispatch ID 8 on the dispatch form.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PrismEnergyShiftChanged([In] double Value);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void HighTensionEnergyShiftChanged([In] double Value);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SupportedMagnificationsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection pICollection);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MagnificationChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification pIMagnification);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void HighTensionEnergyShiftIsAvailableChanged([In] bool IsAvailable);

		/// <summary>
		/// Fourteenth and last slot; appending after it leaves every earlier slot offset in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void HighTensionEnergyShiftSettled([In] double energyShift);
	}
}
