/*
 * Declares the managed side of a native COM state machine interface. Callers read its current
 * state, action and profile step, set an action, and ask whether a change is allowed. They can
 * also edit profile lines holding a temperature, a ramp and an hour, minute and second, either
 * unqualified or for a given device. The interface hands out IMdlTempControllerBase pointers for
 * direct device access and repeats the controller's setpoint setters and qualified getters. As
 * with the controller, failing HRESULTs become exceptions and results come back through out
 * parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
	/// <summary>
	/// Like the controller interface, this one is IUnknown-based, so vtable order follows
	/// declaration order. Reordering or inserting members would break every call to the slots after
	/// the change.
	/// </summary>
	[Guid("58E29ADA-D8D0-417C-99AD-DFDD2AD86DB7")]
	[ComImport]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMdlTempStateMachine
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSMState([ComAliasName("xTInternal.SMStates")] out SMStates enState);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSMAction([ComAliasName("xTInternal.SMActions")] out SMActions enAction);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSMAction([In] [ComAliasName("xTInternal.SMActions")] SMActions enAction);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSMProfileStep(out int lActualProfileStep);
		/// <summary>
		/// Both checks return their answer as an int out parameter, not a bool. The first tests a
		/// state against an action, the second a from-state against a to-state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsSMStateChangeByActionAllowed([In] [ComAliasName("xTInternal.SMStates")] SMStates enState, [In] [ComAliasName("xTInternal.SMActions")] SMActions enAction, out int bAllowed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsSMStateToStateChangeAllowed([In] [ComAliasName("xTInternal.SMStates")] SMStates enFromState, [In] [ComAliasName("xTInternal.SMStates")] SMStates enToState, out int bAllowed);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTemp([In] double dTemp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetRamp([In] double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDelta([In] double dDelta);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHumidity([In] double dHumidity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetTemp([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dTemp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRamp([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dRamp);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDelta([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dDelta);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHumidity([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dHumidity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetProfileLinesCount(out int lCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStatesCount(out int lCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetActionsCount(out int lCount);
		/// <summary>
		/// A line's time is split into separate hour, minute and second ints rather than one
		/// duration value. SetProfileLine takes the same fields in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetProfileLine([In] int Line, out double Temp, out double Ramp, out int Hour, out int Minute, out int Second);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetProfileLine([In] int Line, [In] double Temp, [In] double Ramp, [In] int Hour, [In] int Minute, [In] int Second);
		/// <summary>
		/// MarshalAs(UnmanagedType.Interface) marshals the out pointer as an IMdlTempControllerBase
		/// COM interface, so the caller gets a wrapper on which it can call the controller methods
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetActiveDeviceInterfacePTR([MarshalAs(UnmanagedType.Interface)] out IMdlTempControllerBase pIActiveDevice);
		/// <summary>
		/// This works like GetActiveDeviceInterfacePTR but picks the device by an int argument. The
		/// out parameter is still named pIActiveDevice even though the device chosen need not be
		/// the active one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceInterfacePTR([In] int lDevice, [MarshalAs(UnmanagedType.Interface)] out IMdlTempControllerBase pIActiveDevice);
		/// <summary>
		/// Device identifiers travel as plain ints in both directions. GetDevicesCount reports how
		/// many devices exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetActiveDevice(out int enDeviceID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetActiveDevice([In] int enDeviceID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDevicesCount(out int lDevicesCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceState([In] int enDeviceID, out int bInitialized);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsControllerEnabled(out int bControllerEnabled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetRemainingTime(out int lRemainingTime);
		/// <summary>
		/// The ForDevice variants add a leading Device argument and otherwise match GetProfileLine
		/// and SetProfileLine field for field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetProfileLineForDevice([In] int Device, [In] int Line, out double Temp, out double Ramp, out int Hour, out int Minute, out int Second);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetProfileLineForDevice([In] int Device, [In] int Line, [In] double Temp, [In] double Ramp, [In] int Hour, [In] int Minute, [In] int Second);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceOn([In] int lDevice, out int bEnabled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetValidProfileLinesCount(out int lCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetOnlineDevice(out int lDevice);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsInOfflineTimeout(out int bInTimeout);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConstantPower([In] double dConstantPower);
		/// <summary>
		/// GetConstantPower takes a VALUE_TYPE qualifier like the other getters. It fills the last
		/// vtable slot, so only members appended after it leave the existing slots intact.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConstantPower([In] [ComAliasName("xTInternal.VALUE_TYPE")] VALUE_TYPE lValueType, out double dConstantPower);
	}
}
