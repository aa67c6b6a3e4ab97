/*
 * Maps an IUnknown-based COM interface that exchanges gain values, per-filter parameters, state,
 * scenario and calibration values with the native object. GetGains takes a composite gain and a
 * compensation limit and returns two gains through out parameters; GetCompositeGain goes from one
 * analogue gain to a single double. Results come back either as return values or through out
 * parameters that the runtime fills from the native call. All nineteen methods bind by vtable slot
 * in declaration order, so adding, removing or reordering members breaks every call after the
 * change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[InterfaceType(1)]
	[TypeLibType(256)]
	[Guid("404F7C75-5D35-4B43-94D5-4A3A83074FB0")]
	[ComImport]
	public interface IBhvGainDistribution
	{
		/// <summary>
		/// analogueGain and digitalGain are out parameters, so the caller receives whatever the
		/// native call writes back, not anything held in its own variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetGains([In] double compositeGain, [In] double MaxDigitalGainCompensation, out double analogueGain, out double digitalGain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double GetCompositeGain([In] double analogueGain);

		/// <summary>
		/// The bool return has no MarshalAs, so COM interop marshals it as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetGainDistributionState();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetGainDistributionState([In] bool active);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetLimits([In] double MaxDigitalGainCompensation, out double min, out double max);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetMaxAnalogGainReduction([In] int filterIndex, [In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetMaxPiaGain([In] int filterIndex, [In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetFiltersCount(out int Count);

		/// <summary>
		/// One call returns eight values for the given filterIndex. No managed check is made on
		/// filterIndex before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetFilterParameters([In] int filterIndex, out double maxDwellTime, out double BW, out double maxAnalogGainReduction, out double minAnalogGain, out double maxAnalogGain, out double maxPiaGain, out double totalGain, out double gainRationD_A);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LockFilter();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnlockFilter();

		/// <summary>
		/// RegisterGain and UnregisterGain pass an IBhvPresetGainDistribution as an interface
		/// pointer. The declaration itself enforces no pairing between the two calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RegisterGain([In][MarshalAs(UnmanagedType.Interface)] IBhvPresetGainDistribution Gain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnregisterGain([In][MarshalAs(UnmanagedType.Interface)] IBhvPresetGainDistribution Gain);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetActiveFilterIndex(out int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetActiveScenario(out int scenario);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetActiveScenario([In] int scenario);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetAllFilters();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetCalibrationValues([In] double blackOffset, [In] double whiteOffset);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetCalibrationValues(out double blackOffset, out double whiteOffset);
	}
}
