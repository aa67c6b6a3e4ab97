/*
 * Declares the IDispatch event sink for energy filter state. Native code invokes each notification
 * by its DispId, from 0 through 13, and these numbers match _EnergyFilterEventIds. Handlers
 * receive availability flags, the filter mode, energy shift doubles, or interface pointers to the
 * new aperture, dispersion, drift tube setting, magnification and their collections. PreserveSig
 * keeps each signature exactly as declared, with no translation of HRESULTs into exceptions.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IOM
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("IsAvailableChanged")]
	[Guid("22B07A28-9387-4F56-831E-2CE0AD33E2AA")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IEnergyFilterEvents
	{
		/// <summary>
		/// Dispatch ID 0, which DefaultMember also names as the interface's default member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		void IsAvailableChanged([In] bool IsAvailable);

		/// <summary>
		/// The mode arrives as an EnergyFilterMode, and ComAliasName records the type-library alias
		/// that the parameter was declared with.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ModeChanged([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

		/// <summary>
		/// The new aperture is passed as a COM interface pointer, which interop marshals into a
		/// managed wrapper object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ApertureChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture pIEnergyFilterAperture);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DispersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion pIEnergyFilterDispersion);

		/// <summary>
		/// The parameter type is EnergyFilterDriftTubeSetting rather than an I-prefixed interface,
		/// but it is still marshaled as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void ActiveDriftTubeSettingChanged([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting pIEnergyFilterDriftTubeSetting);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SupportedDispersionsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection pIEnergyFilterDispersionCollection);

		/// <summary>
		/// Although the parameter shares the event's name, it carries the new bool state.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void IlluminateDetectorUniformlyChanged([In] bool IlluminateDetectorUniformlyChanged);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void SupportsIlluminateDetectorUniformlyChanged([In] bool SupportsIlluminateDetectorUniformly);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void PrismEnergyShiftChanged([In] double Value);

		/// <summary>
		/// Dispatch ID 9 reports each change to the shift value; dispatch ID 13 is a separate
		/// notification.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void HighTensionEnergyShiftChanged([In] double Value);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SupportedMagnificationsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection pICollection);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void MagnificationChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification pIMagnification);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void HighTensionEnergyShiftIsAvailableChanged([In] bool IsAvailable);

		/// <summary>
		/// Highest dispatch ID, 13; the shift arrives as the energyShift double.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void HighTensionEnergyShiftSettled([In] double energyShift);
	}
}
