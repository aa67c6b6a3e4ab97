/*
 * Declares the managed side of a native COM controller interface covering temperature, ramp,
 * delta, humidity and constant-power setpoints, with their limits and resolutions, along with
 * power and manual switches, device identity, DC shift entries and init/deinit calls. Callers get
 * an implementation from COM, for example through the state machine interface's device pointer
 * getters. The runtime routes each call to the native object. No method uses PreserveSig, so a
 * failing HRESULT from the native side comes back as a managed exception, and results return only
 * through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
	/// <summary>
	/// The GUID must equal the native interface ID because QueryInterface looks the interface up by
	/// it. InterfaceType(1) makes it IUnknown-based, so methods bind by vtable slot in declaration
	/// order, and reordering or inserting members would call the wrong native function.
	/// TypeLibType(256) flags it as OLE Automation compatible.
	/// </summary>
	[Guid("19CFC3E7-DDDC-4648-B469-66E489194B28")]
	[ComImport]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMdlTempControllerBase
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTemp([In] double dTemp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTempDirect([In] double dTemp);
		/// <summary>
		/// The caller passes a VALUE_TYPE to qualify the read, and GetRamp, GetHumidity, GetDelta
		/// and GetConstantPower use the same pattern. ComAliasName only records the type library
		/// name and does not change marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTemp([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dTemp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRamp([In] double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRampProfile([In] double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRamp([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHumidity([In] double dHumidity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHumidity([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dHumidity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStatus(out uint dStatus);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVoltage(out double dVoltage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCurrent(out double dCurrent);
		/// <summary>
		/// Each limit getter returns its low and high bounds as two out values. Any range check of
		/// a setpoint against them happens in the caller or in the native object, not in this
		/// declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTempLimits(out double dLowLimit, out double dHighLimit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRampLimits(out double dLowLimit, out double dHighLimit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeltaLimits(out double dLowLimit, out double dHighLimit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHumidityLimits(out double dLowLimit, out double dHighLimit);
		/// <summary>
		/// Switch arguments are 32-bit ints, not bool, so no bool marshaling conversion happens.
		/// The native implementation decides what each value means.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PowerSwitch([In] int lPower);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ManualSwitch([In] int lManual);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceInfo(out uint dDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceType(out int lDeviceType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDelta([In] double dDelta);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDelta([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dDelta);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTempResolution(out double dResolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRampResolution(out double dResolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeltaResolution(out double dResolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHumidityResolution(out double dResolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TimeProc();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitDevice();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeInitDevice();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceID(out int lDeviceID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDeviceID([In] int lDeviceID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetProfileDefaults(out double dTemp, out double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConstantPower([In] double dConstantPower);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConstantPower([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dConstantPower);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConstantPowerLimits(out double dLowLimit, out double dHighLimit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConstantPowerResolution(out double dResolution);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConstantPowerSwitch([In] int bConstantPower);
		/// <summary>
		/// An int index picks one entry, and each entry pairs a temperature with a DC shift value.
		/// SetDCShift writes the same pair under the same index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDCShift([In] int nIndex, out double dTemperature, out double dDCShift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDCShift([In] int nIndex, [In] double dTemperature, [In] double dDCShift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDCShiftLimits(out double dDCShiftLow, out double dDCShiftHigh);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void KeepCurrentTemperature();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTempProfileTargetArea(out double dTargetArea);
	}
}
