/*
 * Managed COM interop declarations for vacuum-system components and three test-control interfaces,
 * plus the enums whose integer values cross the COM boundary. Each class is a ComImport coclass
 * with ClassInterfaceType.None, and its methods are extern InternalCall stubs, so every call goes
 * straight to the registered COM object. Control classes take a state through SetTargetValue,
 * while device classes report state, pressure or flags through out parameters. Events are raised
 * through the source interfaces named in ComSourceInterfaces, and the event enums label which
 * change occurred.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumAutoFloodModeEvents\0"), Guid("FD602010-0382-4272-8293-8FB13E8265F0")]
	public partial class VacuumAutoFloodModeClass : IVacuumAutoFloodMode, VacuumAutoFloodMode, IVacuumAutoFloodModeEvents_Event
	{
		/// <summary>
		/// The call is dispatched to the COM object through DispId 1. When CallType is omitted, the
		/// call is synchronous. C# compiles an optional default into each caller's call site, so
		/// changing it here only affects callers that are rebuilt.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumAutoFloodMode State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	[ComImport, ComSourceInterfaces("xTInstrument.IVacuumBakeOutModeEvents\0"), Guid("FF9FD323-F47C-4176-906E-3DE0414124EA"), ClassInterface(ClassInterfaceType.None)]
	public partial class VacuumBakeOutModeClass : IVacuumBakeOutMode, VacuumBakeOutMode, IVacuumBakeOutModeEvents_Event
	{
		/// <summary>
		/// Same dispatch pattern as the auto-flood control: DispId 1 with a synchronous default,
		/// but the state type is enVacuumBakeOutMode.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumBakeOutMode State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	/// <summary>
	/// Unlike the neighbouring classes, this class declares no event source interface and is not
	/// partial. It is consumed through IEnumerable.
	/// </summary>
	[ComImport, Guid("84297BAD-AA21-4014-BB98-1F4DBE220585"), ClassInterface(ClassInterfaceType.None)]
	public class VacuumCompartmentsBaseClass : IVacuumCompartmentsBase, VacuumCompartmentsBase, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enum slot. The custom marshaler wraps the returned COM
		/// enumerator as a .NET IEnumerator, which lets the compartments collection be used in
		/// foreach.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumEBVRequestStateControlEvents\0"), Guid("ADEC211B-6E39-4948-82BE-7ED5839D4D9D")]
	public partial class VacuumEBVRequestStateControlClass : IVacuumEBVRequestStateControl, VacuumEBVRequestStateControl, IVacuumEBVRequestStateControlEvents_Event
	{
		/// <summary>
		/// DispId 1 setter with a synchronous default call type. The state argument is an
		/// enVacuumEBVRequestType value.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumEBVRequestType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	[ComImport, ComSourceInterfaces("xTInstrument.IVacuumGasTypeEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("C23873C3-7B82-4061-9E69-0D050D896CEE")]
	public partial class VacuumGasTypeClass : IVacuumGasType, VacuumGasType, IVacuumGasTypeEvents_Event
	{
		/// <summary>
		/// DispId 1 setter taking an enVacuumGasType. Pass Common.enCallType explicitly when a
		/// non-synchronous call is wanted.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumGasType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	[ComImport, ComSourceInterfaces("xTInstrument.IVacuumGaugeEvents\0"), Guid("B92ACDD7-0D3E-449C-82DE-44ADEBCE804E"), ClassInterface(ClassInterfaceType.None)]
	public partial class VacuumGaugeClass : VacuumGauge, IVacuumGauge, IVacuumGaugeEvents_Event
	{
		/// <summary>
		/// The COM side writes the current state into pState. Its integer is read using the
		/// VacuumGaugeState numbering below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumGaugeState pState);

		/// <summary>
		/// Writes the current band as a VacuumPressureBand. Band 0 means unknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPressureBand(out VacuumPressureBand pPressureBand);

		/// <summary>
		/// The reading comes back as a double through the out parameter, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPressure(out double pdPressurePa);
	}

	/// <summary>
	/// The members take implicit values: StateChanged 0, PressureBandChanged 1, PressureChanged 2.
	/// </summary>
	public enum VacuumGaugeEvents
	{
		evVacuumGauge_StateChanged,
		evVacuumGauge_PressureBandChanged,
		evVacuumGauge_PressureChanged
	}

	/// <summary>
	/// The numbering starts at -2, so ERROR is -2, UNKNOWN -1, DISCONNECTED 0, CONNECTED_DISABLED
	/// 1, ENABLING 2, UNDERFLOW 3, VALID 4 and OVERFLOW 5. Inserting a member shifts every later
	/// value and breaks agreement with the COM side. default(VacuumGaugeState) is DISCONNECTED, not
	/// UNKNOWN.
	/// </summary>
	public enum VacuumGaugeState
	{
		VacuumGauge_STATE_ERROR = -2,
		VacuumGauge_STATE_UNKNOWN,
		VacuumGauge_STATE_DISCONNECTED,
		VacuumGauge_STATE_CONNECTED_DISABLED,
		VacuumGauge_STATE_CONNECTED_ENABLING,
		VacuumGauge_STATE_CONNECTED_ENABLED_UNDERFLOW,
		VacuumGauge_STATE_CONNECTED_ENABLED_VALID,
		VacuumGauge_STATE_CONNECTED_ENABLED_OVERFLOW
	}

	[ComImport, Guid("4E7E13CF-BCAB-4999-BF40-4BE724A94C74"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumIgpEvents\0")]
	public partial class VacuumIgpClass : VacuumIgp, IVacuumIgp, IVacuumIgpEvents_Event
	{
		/// <summary>
		/// Same out-parameter pattern as the gauge. The state is read with the VacuumIgpState
		/// numbering.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumIgpState pState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPressureBand(out VacuumPressureBand pPressureBand);

		/// <summary>
		/// The pressure is returned as a double through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPressure(out double pdPressurePa);
	}

	/// <summary>
	/// Implicit values: StateChanged 0, PressureBandChanged 1, PressureChanged 2.
	/// </summary>
	public enum VacuumIgpEvents
	{
		evVacuumIgp_StateChanged,
		evVacuumIgp_PressureBandChanged,
		evVacuumIgp_PressureChanged
	}

	/// <summary>
	/// The values run from -2: ERROR -2, UNKNOWN -1, DISABLED 0, ENABLING 1, UNDERFLOW 2,
	/// NOTRELIABLE 3, VALID 4, OVERFLOW 5. This enum has a NOTRELIABLE member that the gauge enum
	/// lacks, so the two enums are not interchangeable by value.
	/// </summary>
	public enum VacuumIgpState
	{
		VacuumIgp_STATE_ERROR = -2,
		VacuumIgp_STATE_UNKNOWN,
		VacuumIgp_STATE_DISABLED,
		VacuumIgp_STATE_ENABLING,
		VacuumIgp_STATE_ENABLED_UNDERFLOW,
		VacuumIgp_STATE_ENABLED_NOTRELIABLE,
		VacuumIgp_STATE_ENABLED_VALID,
		VacuumIgp_STATE_ENABLED_OVERFLOW
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumModeEvents\0"), Guid("A4469389-6B82-4AF3-8FF0-01B8B2F97E12")]
	public partial class VacuumModeClass : IVacuumMode, VacuumMode, IVacuumModeEvents_Event
	{
		/// <summary>
		/// DispId 1 setter with a synchronous default. The argument is an enVacuumMode.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumMode State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	[ComImport, ComSourceInterfaces("xTInstrument.IVacuumOnOffDeviceEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("C35D9783-1336-4842-93E4-2D6266C43EFC")]
	public partial class VacuumOnOffDeviceClass : VacuumOnOffDevice, IVacuumOnOffDevice, IVacuumOnOffDeviceEvents_Event
	{
		/// <summary>
		/// Returns only a state, as VacuumOnOffDeviceState, through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumOnOffDeviceState pState);
	}

	public enum VacuumOnOffDeviceEvents
	{
		evVacuumOnOffDevice_StateChanged
	}

	/// <summary>
	/// ERROR is -2, UNKNOWN -1, OFF 0, ON 1. A zero-initialised value therefore reads as OFF.
	/// </summary>
	public enum VacuumOnOffDeviceState
	{
		VacuumOnOffDevice_STATE_ERROR = -2,
		VacuumOnOffDevice_STATE_UNKNOWN,
		VacuumOnOffDevice_STATE_OFF,
		VacuumOnOffDevice_STATE_ON
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumPLATypeEvents\0"), Guid("E4FA13B8-1931-48F2-997E-9D2271D410F4")]
	public partial class VacuumPLATypeClass : IVacuumPLAType, VacuumPLAType, IVacuumPLATypeEvents_Event
	{
		/// <summary>
		/// DispId 1 setter taking an enVacuumPLAType, synchronous unless CallType says otherwise.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumPLAType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	/// <summary>
	/// The values run 0 to 4, from UNKNOWN up to HIGH. An unset or zeroed band is UNKNOWN.
	/// </summary>
	public enum VacuumPressureBand
	{
		VacuumPressureBand_UNKNOWN,
		VacuumPressureBand_LOW,
		VacuumPressureBand_LOWMEDIUM,
		VacuumPressureBand_MEDIUMHIGH,
		VacuumPressureBand_HIGH
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumPurgeGasTypeEvents\0"), Guid("CFCE44D9-8041-4F91-A56F-BE54EA373FDD")]
	public partial class VacuumPurgeGasTypeClass : IVacuumPurgeGasType, VacuumPurgeGasType, IVacuumPurgeGasTypeEvents_Event
	{
		/// <summary>
		/// DispId 1 setter taking an enVacuumPurgeGasType, with a synchronous default.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetValue([In] enVacuumPurgeGasType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

	}

	[ComImport, Guid("D8C0E07F-966F-4C79-9CCE-A87F9DE0E2AC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumRoomEvents\0")]
	public partial class VacuumRoomClass : IVacuumRoom, VacuumRoom, IVacuumRoomEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumRoomState pState);

		/// <summary>
		/// One call yields both the pressure and how far it can be relied on. Read the validity
		/// before using the number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPressure(out double pdPressure, out VacuumRoomPressureValidity plPressureValidity);

		/// <summary>
		/// Reports whether the room is stable or busy, through VacuumRoomProcessingState.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProcessState(out VacuumRoomProcessingState pProcessingState);
	}

	/// <summary>
	/// Implicit values: StateChanged 0, PressureChanged 1, ProcessingStateChanged 2.
	/// </summary>
	public enum VacuumRoomEvents
	{
		evVacuumRoom_StateChanged,
		evVacuumRoom_PressureChanged,
		evVacuumRoom_ProcessingStateChanged
	}

	/// <summary>
	/// UNKNOWN is -1, NOTRELIABLE 0, VALID 1, ESTIMATED 2. A zero-initialised value reads as
	/// NOTRELIABLE rather than UNKNOWN.
	/// </summary>
	public enum VacuumRoomPressureValidity
	{
		VacuumRoom_PressureValidity_UNKNOWN = -1,
		VacuumRoom_PressureValidity_NOTRELIABLE,
		VacuumRoom_PressureValidity_VALID,
		VacuumRoom_PressureValidity_ESTIMATED
	}

	/// <summary>
	/// UNKNOWN is -1, STABLE 0, BUSY 1. The default value is STABLE.
	/// </summary>
	public enum VacuumRoomProcessingState
	{
		VacuumRoom_ProcessingState_UNKNOWN = -1,
		VacuumRoom_ProcessingState_STABLE,
		VacuumRoom_ProcessingState_BUSY
	}

	/// <summary>
	/// UNKNOWN is -1, then PUMPED 0 through PRESSURELEVEL_HIGH 7. The four PRESSURELEVEL members
	/// sit at 4 to 7.
	/// </summary>
	public enum VacuumRoomState
	{
		VacuumRoom_STATE_UNKNOWN = -1,
		VacuumRoom_STATE_PUMPED,
		VacuumRoom_STATE_PUMPING,
		VacuumRoom_STATE_VENTED,
		VacuumRoom_STATE_VENTING,
		VacuumRoom_STATE_PRESSURELEVEL_LOW,
		VacuumRoom_STATE_PRESSURELEVEL_LOWMEDIUM,
		VacuumRoom_STATE_PRESSURELEVEL_MEDIUMHIGH,
		VacuumRoom_STATE_PRESSURELEVEL_HIGH
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("B8E7FD44-FB2C-45F6-A9F1-AC24D15ED744"), ComSourceInterfaces("xTInstrument.IVacuumRotaryPumpEvents\0")]
	public partial class VacuumRotaryPumpClass : VacuumRotaryPump, IVacuumRotaryPump, IVacuumRotaryPumpEvents_Event
	{
		/// <summary>
		/// Writes the pump state using the zero-based VacuumRotaryPumpState numbering.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumRotaryPumpState pState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSpeedMode(out VacuumRotaryPumpSpeedMode plMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPumpType(out VacuumRotaryPumpType penType);

		/// <summary>
		/// The name arrives as a BSTR, and the marshaler converts it to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPumpTypeName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
	}

	/// <summary>
	/// Implicit values: StateChanged 0, SpeedModeChanged 1.
	/// </summary>
	public enum VacuumRotaryPumpEvents
	{
		evVacuumRotaryPump_StateChanged,
		evVacuumRotaryPump_SpeedModeChanged
	}

	/// <summary>
	/// NORMAL is 0, BOOST 1, IDLE 2. The default value is NORMAL.
	/// </summary>
	public enum VacuumRotaryPumpSpeedMode
	{
		VacuumRotaryPumpMode_NORMAL,
		VacuumRotaryPumpMode_BOOST,
		VacuumRotaryPumpMode_IDLE
	}

	/// <summary>
	/// This enum has no negative members: ERROR is 0, UNKNOWN 1, STOPPED 2, RUNNING 3, STARTING 4.
	/// default(VacuumRotaryPumpState) is therefore ERROR, so code must not assume error codes are
	/// negative here.
	/// </summary>
	public enum VacuumRotaryPumpState
	{
		VacuumRotaryPump_STATE_ERROR,
		VacuumRotaryPump_STATE_UNKNOWN,
		VacuumRotaryPump_STATE_STOPPED,
		VacuumRotaryPump_STATE_RUNNING,
		VacuumRotaryPump_STATE_STARTING
	}

	/// <summary>
	/// UNKNOWN 0, SIMPLE 1, MULTIMODE 2.
	/// </summary>
	public enum VacuumRotaryPumpType
	{
		VacuumRotaryPumpType_UNKNOWN,
		VacuumRotaryPumpType_SIMPLE,
		VacuumRotaryPumpType_MULTIMODE
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumSensorOnOffEvents\0"), Guid("6CCA1957-3211-4C7C-9BAC-1023246C1E85")]
	public partial class VacuumSensorOnOffClass : VacuumSensorOnOff, IVacuumSensorOnOff, IVacuumSensorOnOffEvents_Event
	{
		/// <summary>
		/// Returns a VacuumSensorOnOffState through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumSensorOnOffState pState);
	}

	public enum VacuumSensorOnOffEvents
	{
		evVacuumSensorOnOff_StateChanged
	}

	/// <summary>
	/// ERROR -2, UNKNOWN -1, OFF 0, ON 1, matching the on/off device numbering.
	/// </summary>
	public enum VacuumSensorOnOffState
	{
		VacuumSensorOnOff_STATE_ERROR = -2,
		VacuumSensorOnOff_STATE_UNKNOWN,
		VacuumSensorOnOff_STATE_OFF,
		VacuumSensorOnOff_STATE_ON
	}

	/// <summary>
	/// The values start at 1: SpeedReady 1, Fan 2, StandByMode 3, ErrorSignal 4. They are plain
	/// sequential values, not bit flags, so they cannot be combined. Zero has no name.
	/// </summary>
	public enum VacuumTurboFeatures
	{
		VacuumTurboFeatures_SpeedReady = 1,
		VacuumTurboFeatures_Fan,
		VacuumTurboFeatures_StandByMode,
		VacuumTurboFeatures_ErrorSignal
	}

	[ComImport, ComSourceInterfaces("xTInstrument.IVacuumTurboPumpEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("312B64CE-B24C-4ADB-B84A-F3B12B5BED9F")]
	public partial class VacuumTurboPumpClass : VacuumTurboPump, IVacuumTurboPump, IVacuumTurboPumpEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumTurboPumpState pState);

		/// <summary>
		/// The speed comes back as an int through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSpeedPercentage(out int plSpdPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetStandByMode(out bool pbStandBy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFanIsOn(out bool pbFan);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSpeedReady(out bool pbSpdReady);

		/// <summary>
		/// Takes a single VacuumTurboFeatures value and sets pbHas. Checking several features needs
		/// one call per feature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HasFeature([In] VacuumTurboFeatures aFeature, out bool pbHas);
	}

	/// <summary>
	/// Implicit values from StateChanged 0 to FanStateModeChanged 4.
	/// </summary>
	public enum VacuumTurboPumpEvents
	{
		evVacuumTurboPump_StateChanged,
		evVacuumTurboPump_SpeedReadySignalChanged,
		evVacuumTurboPump_SpeedPercentageChanged,
		evVacuumTurboPump_StandbyModeChanged,
		evVacuumTurboPump_FanStateModeChanged
	}

	/// <summary>
	/// ERROR and UNKNOWN are fixed at -2 and -1, so OFF is 0 and ON is 1.
	/// </summary>
	public enum VacuumTurboPumpState
	{
		VacuumTurboPump_STATE_ERROR = -2,
		VacuumTurboPump_STATE_UNKNOWN = -1,
		VacuumTurboPump_STATE_OFF,
		VacuumTurboPump_STATE_ON
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("xTInstrument.IVacuumValveEvents\0"), Guid("70AD3707-8DBB-46AD-8698-FB11599F1E07")]
	public partial class VacuumValveClass : VacuumValve, IVacuumValve, IVacuumValveEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetState(out VacuumValveState pState);

		/// <summary>
		/// Sets pbFreezed. Changes to it are signalled by the FreezedStateChanged event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIsFreezed(out bool pbFreezed);
	}

	public enum VacuumValveEvents
	{
		evVacuumValve_StateChanged,
		evVacuumValve_FreezedStateChanged
	}

	/// <summary>
	/// Zero-based with no negatives: ERROR 0, UNKNOWN 1, CLOSED 2, OPENED 3, OPENING 4, CLOSING 5.
	/// </summary>
	public enum VacuumValveState
	{
		VacuumValve_STATE_ERROR,
		VacuumValve_STATE_UNKNOWN,
		VacuumValve_STATE_CLOSED,
		VacuumValve_STATE_OPENED,
		VacuumValve_STATE_OPENING,
		VacuumValve_STATE_CLOSING
	}

	/// <summary>
	/// The values are explicit, 0 to 3, so reordering the members keeps their numbers.
	/// </summary>
	public enum WaferSamplePresent
	{
		WaferPresenceUnknown = 0,
		WaferPresentClamped = 1,
		WaferPresentUnclamped = 2,
		WaferTransparentClamped = 3
	}

	/// <summary>
	/// This interface derives from IUnknown, not IDispatch, so calls bind by vtable slot. The order
	/// of the four method declarations must match the COM interface, and reordering them would send
	/// calls to the wrong method.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28C07D56-E71C-4035-B086-AE1BDEBD2551")]
	public interface _IElectronBeamBeamModeControlTest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetValue([In] enEBeamMode State);
		/// <summary>
		/// The returned BSTR is converted to a managed string for the given enEBeamMode value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StateName([In] enEBeamMode State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateByName([MarshalAs(UnmanagedType.BStr), In] string Name);
		/// <summary>
		/// Takes one state together with a bool, so each state is set separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateAllowed([In] enEBeamMode State, [In] bool Allowed);
	}

	/// <summary>
	/// Same four-slot IUnknown layout as the beam-mode test interface, typed with enELensMode. The
	/// declaration order fixes the vtable slots.
	/// </summary>
	[ComImport, Guid("B98A74A0-54EC-4454-B3E6-9B8560A474E5"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IElectronBeamLensModeControlTest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetValue([In] enELensMode State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StateName([In] enELensMode State);
		/// <summary>
		/// The name is passed in as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateAllowed([In] enELensMode State, [In] bool Allowed);
	}

	/// <summary>
	/// Same four-method vtable layout again, typed with enFibGunControlState.
	/// </summary>
	[ComImport, Guid("D927C2CC-B1DF-45D7-84A6-2350AFF92FB3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface _IFibGunControlStateControlTest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetValue([In] enFibGunControlState State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string StateName([In] enFibGunControlState State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateByName([MarshalAs(UnmanagedType.BStr), In] string Name);
		/// <summary>
		/// Each call takes one enFibGunControlState value and its Allowed flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetStateAllowed([In] enFibGunControlState State, [In] bool Allowed);
	}

}
