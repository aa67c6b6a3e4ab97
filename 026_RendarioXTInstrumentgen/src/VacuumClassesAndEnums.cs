/*
 * Exposes a vacuum system's COM objects to managed code as enums for device states, pressure
 * bands, colours and event identifiers, plus COM-imported classes whose methods are bodiless
 * externs that the runtime forwards to the underlying COM object. Each class is tied to its COM
 * class by its Guid attribute, so constructing one with new asks COM to create that object.
 * ClassInterfaceType.None suppresses a generated class interface, so callers reach members through
 * the interfaces each class implements. Setter classes expose one SetTargetValue taking a state
 * enum and an optional call type, while device classes report state, readings and a
 * VacuumDeviceColor. Change notifications come through the event interfaces named in
 * ComSourceInterfaces.
 */
namespace Rendario.XT.Instrument.gen
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Rendario.XT.Common.gen;
    using xTInstrument;


    /// <summary>
    /// Every GetDeviceColor in this file returns this type. Unknown is -1 and None is 0, so a
    /// default-initialized variable reads as None rather than Unknown; the named colours run from 1
    /// to 15 with no gaps.
    /// </summary>
    public enum VacuumDeviceColor
    {
        VacuumDeviceColor_Unknown = -1,
        VacuumDeviceColor_None = 0,
        VacuumDeviceColor_Green = 1,
        VacuumDeviceColor_LimeGreen = 2,
        VacuumDeviceColor_Lime = 3,
        VacuumDeviceColor_Olive = 4,
        VacuumDeviceColor_CornflowerBlue = 5,
        VacuumDeviceColor_DodgerBlue = 6,
        VacuumDeviceColor_LightBlue = 7,
        VacuumDeviceColor_DarkGray = 8,
        VacuumDeviceColor_Red = 9,
        VacuumDeviceColor_IndianRed = 10,
        VacuumDeviceColor_DarkRed = 11,
        VacuumDeviceColor_Pink = 12,
        VacuumDeviceColor_Orange = 13,
        VacuumDeviceColor_SaddleBrown = 14,
        /// <summary>
        /// Highest colour value, so a lookup table indexed directly by colour needs 16 slots for 0
        /// to 15, and Unknown (-1) has to be handled before indexing.
        /// </summary>
        VacuumDeviceColor_Yellow = 15,
    }


    /// <summary>
    /// Holds a single identifier that applies to any device with a colour rather than to one device
    /// kind.
    /// </summary>
    public enum VacuumDeviceEvents
    {
        /// <summary>
        /// 0x0064 is 100, well above the per-device event values in this file, which stop at 4, so
        /// it cannot clash with them if both are handled as plain integers.
        /// </summary>
        evVacuumDevice_ColorChanged = 0x0064,
    }

    /// <summary>
    /// SetTargetValue has DispId 1, so late-bound callers reach it by dispatch id 1. CallType is
    /// optional and defaults to the zero value of enCallType when omitted. The event interface name
    /// ends in two null characters because ComSourceInterfaces takes a null-separated list that
    /// ends with a double null.
    /// </summary>
    [ComImport, ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumAutoFloodModeEvents\0\0"), Guid("FD602010-0382-4272-8293-8FB13E8265F0"),
     ClassInterface(ClassInterfaceType.None)]
    public class VacuumAutoFloodModeClass : IVacuumAutoFloodMode, VacuumAutoFloodMode, IVacuumAutoFloodModeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumAutoFloodMode State, [In, Optional, DefaultParameterValue(default(enCallType))] enCallType CallType);
    }


    [ComImport, ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumBakeOut_EColumnHeaterBehavior_Events\0\0"), Guid("53FA8200-FBF5-46B0-B116-20A4795551C4"), ClassInterface(ClassInterfaceType.None)]
    public partial class VacuumBakeOutEColumnHeaterClass : IVacuumBakeOutEColumnHeater, VacuumBakeOutEColumnHeater, IVacuumBakeOut_EColumnHeaterBehavior_Events_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumBakeOut_EColumnHeaterBehavior State, [Optional, In, DefaultParameterValue(default(enCallType))] enCallType CallType);
    }


    /// <summary>
    /// Same shape as the other setter classes. Attribute order differs between these declarations
    /// but has no effect on behaviour.
    /// </summary>
    [ComImport, Guid("FF9FD323-F47C-4176-906E-3DE0414124EA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumBakeOutModeEvents\0\0")]
    public class VacuumBakeOutModeClass : IVacuumBakeOutMode, VacuumBakeOutMode, IVacuumBakeOutModeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumBakeOutMode State, [Optional, In, DefaultParameterValue(default(enCallType))] enCallType CallType);
    }

    [ComImport, ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumBakeOut_GIVBehavior_Events\0\0"),
    ClassInterface(ClassInterfaceType.None), Guid("1ACF79FF-F6BB-47BC-8ECB-37E1D452EC4F")]
    public partial class VacuumBakeOutClass : IVacuumBakeOut, VacuumBakeOut, IVacuumBakeOut_GIVBehavior_Events_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumBakeOut_GIVBehavior State, [In, DefaultParameterValue(default(enCallType)), Optional] enCallType CallType);
    }


    [ComImport, ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumCleanConnectFlushModeEvents\0\0"), Guid("772363E4-0F30-48A5-8A3A-9BFD694D7898"), ClassInterface(ClassInterfaceType.None)]
    public partial class VacuumCleanConnectFlushModeClass : IVacuumCleanConnectFlushMode, VacuumCleanConnectFlushMode, IVacuumCleanConnectFlushModeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumCleanConnectFlushMode State, [In, DefaultParameterValue(default(enCallType)), Optional] enCallType CallType);
    }

    /// <summary>
    /// The only class in this file without an event source. GetEnumerator uses DispId -4, the
    /// standard COM id for a new enumerator, and EnumeratorToEnumVariantMarshaler converts the COM
    /// enumerator it returns into an IEnumerator, which lets foreach walk the collection; each item
    /// arrives typed as object.
    /// </summary>
    [ComImport, Guid("84297BAD-AA21-4014-BB98-1F4DBE220585"), ClassInterface(ClassInterfaceType.None)]
    public class VacuumCompartmentsBaseClass : IVacuumCompartmentsBase, VacuumCompartmentsBase, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall),
        DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [ComImport, ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumEBVRequestStateControlEvents\0\0"),
    ClassInterface(ClassInterfaceType.None), Guid("ADEC211B-6E39-4948-82BE-7ED5839D4D9D")]
    public partial class VacuumEBVRequestStateControlClass : IVacuumEBVRequestStateControl, VacuumEBVRequestStateControl, IVacuumEBVRequestStateControlEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumEBVRequestType State, [DefaultParameterValue(default(enCallType)), Optional, In] enCallType CallType);
    }

    /// <summary>
    /// Implements ILoadlockAccess and raises ILoadlockAccessEvents rather than an IVacuum-named
    /// pair. The client is read back through an out parameter and written through SetClient.
    /// </summary>
    [ComImport, Guid("84F632C9-F58A-49DF-AEFD-385256DDB866"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.ILoadlockAccessEvents\0\0")]
    public class VacuumExchangeLocksClass : ILoadlockAccess, VacuumExchangeLocks, ILoadlockAccessEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClient(out LoadlockAccessClient pClient);
        /// <summary>
        /// [In] marshals Client only toward the COM object; nothing is copied back into the
        /// caller's argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClient([In] LoadlockAccessClient Client);
    }


    [ComImport, Guid("C23873C3-7B82-4061-9E69-0D050D896CEE"), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumGasTypeEvents\0\0"),
    ClassInterface(ClassInterfaceType.None)]
    public partial class VacuumGasTypeClass : IVacuumGasType, VacuumGasType, IVacuumGasTypeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumGasType State, [DefaultParameterValue(default(enCallType)), In, Optional] enCallType CallType);
    }

    /// <summary>
    /// Has one value for each of the state, band and pressure changes. The relative value and
    /// device colour have no event in this enum.
    /// </summary>
    public enum VacuumGaugeEvents
    {
        evVacuumGauge_StateChanged = 0,
        evVacuumGauge_PressureBandChanged = 1,
        evVacuumGauge_PressureChanged = 2,
    }


    /// <summary>
    /// Negative values mean no usable reading, 0 to 2 are connected-but-not-enabled stages, and 3
    /// to 5 are enabled. A test such as state &gt;= CONNECTED_ENABLED_UNDERFLOW therefore selects
    /// every enabled state, but only 4 marks a valid reading. DISCONNECTED is 0, so a default value
    /// reads as disconnected.
    /// </summary>
    public enum VacuumGaugeState
    {
        VacuumGauge_STATE_ERROR = -2,
        VacuumGauge_STATE_UNKNOWN = -1,
        VacuumGauge_STATE_DISCONNECTED = 0,
        VacuumGauge_STATE_CONNECTED_DISABLED = 1,
        VacuumGauge_STATE_CONNECTED_ENABLING = 2,
        VacuumGauge_STATE_CONNECTED_ENABLED_UNDERFLOW = 3,
        VacuumGauge_STATE_CONNECTED_ENABLED_VALID = 4,
        VacuumGauge_STATE_CONNECTED_ENABLED_OVERFLOW = 5,
    }


    /// <summary>
    /// Read-only gauge wrapper. Every getter reports through an out parameter except
    /// GetDeviceColor, which returns its value. A pressure read from GetPressure needs GetState
    /// alongside it, because only the state tells underflow, valid and overflow readings apart.
    /// </summary>
    [ComImport, Guid("B92ACDD7-0D3E-449C-82DE-44ADEBCE804E"), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumGaugeEvents\0\0"),
    ClassInterface(ClassInterfaceType.None)]
    public class VacuumGaugeClass : VacuumGauge, IVacuumGauge, IVacuumGaugeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumGaugeState pState);
        /// <summary>
        /// The band is a VacuumPressureBand, where 0 means UNKNOWN.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPressureBand(out VacuumPressureBand pPressureBand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPressure(out double pdPressurePa);
        /// <summary>
        /// Reported separately from the absolute pressure. Nothing in this declaration bounds the
        /// range of the double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRelativeValue(out double percentage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }


    /// <summary>
    /// Unlike VacuumGaugeState, this enum has no disconnected member: DISABLED is 0 and the enabled
    /// states run from 2 to 5. NOTRELIABLE sits at 3, between UNDERFLOW and VALID, so a range test
    /// from ENABLED_UNDERFLOW to ENABLED_OVERFLOW also includes the not-reliable case.
    /// </summary>
    public enum VacuumIgpState
    {
        VacuumIgp_STATE_ERROR = -2,
        VacuumIgp_STATE_UNKNOWN = -1,
        VacuumIgp_STATE_DISABLED = 0,
        VacuumIgp_STATE_ENABLING = 1,
        VacuumIgp_STATE_ENABLED_UNDERFLOW = 2,
        VacuumIgp_STATE_ENABLED_NOTRELIABLE = 3,
        VacuumIgp_STATE_ENABLED_VALID = 4,
        VacuumIgp_STATE_ENABLED_OVERFLOW = 5,
    }

    /// <summary>
    /// Uses the same 0 to 2 numbering for the same three kinds of change as VacuumGaugeEvents.
    /// </summary>
    public enum VacuumIgpEvents
    {
        evVacuumIgp_StateChanged = 0,
        evVacuumIgp_PressureBandChanged = 1,
        evVacuumIgp_PressureChanged = 2,
    }

    /// <summary>
    /// Same members and signatures as VacuumGaugeClass, except that GetState reports a
    /// VacuumIgpState instead of a VacuumGaugeState.
    /// </summary>
    [ComImport, Guid("4E7E13CF-BCAB-4999-BF40-4BE724A94C74"), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumIgpEvents\0\0"), 
    ClassInterface(ClassInterfaceType.None)]
    public class VacuumIgpClass : VacuumIgp, IVacuumIgp, IVacuumIgpEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumIgpState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPressureBand(out VacuumPressureBand pPressureBand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPressure(out double pdPressurePa);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRelativeValue(out double percentage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }

    /// <summary>
    /// The mode is set through dispatch id 1, like the other setter classes; the DispId and
    /// MethodImpl attributes appear in the other order here.
    /// </summary>
    [ComImport, Guid("A4469389-6B82-4AF3-8FF0-01B8B2F97E12"), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumModeEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VacuumModeClass : IVacuumMode, VacuumMode, IVacuumModeEvents_Event
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enVacuumMode State, [Optional, DefaultParameterValue(default(enCallType)), In] enCallType CallType);
    }

    /// <summary>
    /// ERROR is 0 here, not negative as in the gauge and IGP enums, so
    /// default(VacuumNeedleValveState) reads as an error. Only OK, value 1, marks a healthy valve.
    /// </summary>
    public enum VacuumNeedleValveState
    {
        VacuumNeedleValve_STATE_UNKNOWN = -1,
        VacuumNeedleValve_STATE_ERROR = 0,
        VacuumNeedleValve_STATE_OK = 1,
    }

    /// <summary>
    /// StateChanged corresponds to GetState and ValueChanged to GetValue.
    /// </summary>
    public enum VacuumNeedleValveEvents
    {
        evVacuumNeedleValve_StateChanged = 0,
        evVacuumNeedleValve_ValueChanged = 1,
    }

    /// <summary>
    /// GetValue reports a bare double with no validity of its own, so GetState is needed to tell
    /// whether the value comes from a valve in the OK state.
    /// </summary>
    [ComImport, Guid("24FDA43F-13B5-4CBA-AA8E-EE87249C4B92"),
    ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumNeedleValveEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VacuumNeedleValveClass : VacuumNeedleValve, IVacuumNeedleValve, IVacuumNeedleValveEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumNeedleValveState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetValue(out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }

    /// <summary>
    /// The two negative values are failure states, and only 0 and 1 describe the device itself, so
    /// code that maps this to a bool must exclude -2 and -1 first.
    /// </summary>
    public enum VacuumOnOffDeviceState
    {
        VacuumOnOffDevice_STATE_ERROR = -2,
        VacuumOnOffDevice_STATE_UNKNOWN = -1,
        VacuumOnOffDevice_STATE_OFF = 0,
        VacuumOnOffDevice_STATE_ON = 1,
    }

    public enum VacuumOnOffDeviceEvents
    {
        evVacuumOnOffDevice_StateChanged = 0,
    }

    /// <summary>
    /// Exposes only a state and a colour; state changes arrive as evVacuumOnOffDevice_StateChanged.
    /// </summary>
    [ComImport, Guid("C35D9783-1336-4842-93E4-2D6266C43EFC"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumOnOffDeviceEvents\0\0")]
    public class VacuumOnOffDeviceClass : VacuumOnOffDevice, IVacuumOnOffDevice, IVacuumOnOffDeviceEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumOnOffDeviceState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }

    /// <summary>
    /// Sets the PLA family through dispatch id 1, with the same optional CallType as the other
    /// setters.
    /// </summary>
    [ComImport, Guid("9CD06685-7838-4BB9-B2FE-3AB4A59D33BB"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumPLAFamilyEvents\0\0")]
    public class VacuumPLAFamilyClass : IVacuumPLAFamily, VacuumPLAFamily, IVacuumPLAFamilyEvents_Event
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enVacuumPLAFamily State, [Optional, In, DefaultParameterValue(default(enCallType))] enCallType CallType);
    }

    /// <summary>
    /// Same pattern as VacuumPLAFamilyClass, but takes an enVacuumPLAType value.
    /// </summary>
    [ComImport, Guid("E4FA13B8-1931-48F2-997E-9D2271D410F4"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumPLATypeEvents\0\0")]
    public class VacuumPLATypeClass : IVacuumPLAType, VacuumPLAType, IVacuumPLATypeEvents_Event
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetValue([In] enVacuumPLAType State, [Optional, DefaultParameterValue(default(enCallType)), In] enCallType CallType);
    }

    /// <summary>
    /// Bands ascend from LOW at 1 to HIGH at 4, with UNKNOWN at 0 as the default. VacuumRoomState
    /// gives its level members the same names but numbers them 4 to 7, so casting a band to a room
    /// state lands on the wrong member: LOW (1) becomes PUMPING (1).
    /// </summary>
    public enum VacuumPressureBand
    {
        VacuumPressureBand_UNKNOWN = 0,
        VacuumPressureBand_LOW = 1,
        VacuumPressureBand_LOWMEDIUM = 2,
        VacuumPressureBand_MEDIUMHIGH = 3,
        VacuumPressureBand_HIGH = 4,
    }


    /// <summary>
    /// Sets the purge gas type through dispatch id 1, with the same optional CallType as the other
    /// setters.
    /// </summary>
    [ComImport, Guid("CFCE44D9-8041-4F91-A56F-BE54EA373FDD"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumPurgeGasTypeEvents\0\0")]
    public class VacuumPurgeGasTypeClass : IVacuumPurgeGasType, VacuumPurgeGasType, IVacuumPurgeGasTypeEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetTargetValue([In] enVacuumPurgeGasType State, [DefaultParameterValue(default(enCallType)), In, Optional] enCallType CallType);
    }

    /// <summary>
    /// Mixes two kinds of value in one enum. Values 0 to 3 describe pumped, pumping, vented or
    /// venting, and 4 to 7 name a pressure level, so a single GetState result is either one or the
    /// other.
    /// </summary>
    public enum VacuumRoomState
    {
        VacuumRoom_STATE_UNKNOWN = -1,
        VacuumRoom_STATE_PUMPED = 0,
        VacuumRoom_STATE_PUMPING = 1,
        VacuumRoom_STATE_VENTED = 2,
        VacuumRoom_STATE_VENTING = 3,
        VacuumRoom_STATE_PRESSURELEVEL_LOW = 4,
        VacuumRoom_STATE_PRESSURELEVEL_LOWMEDIUM = 5,
        VacuumRoom_STATE_PRESSURELEVEL_MEDIUMHIGH = 6,
        VacuumRoom_STATE_PRESSURELEVEL_HIGH = 7,
    }


    /// <summary>
    /// Comes back with the pressure from VacuumRoomClass.GetPressure. NOTRELIABLE is 0, so an
    /// unassigned validity reads as not reliable. ESTIMATED at 2 is a separate case, not a stronger
    /// form of VALID, so a check for value &gt;= VALID also accepts estimates.
    /// </summary>
    public enum VacuumRoomPressureValidity
    {
        VacuumRoom_PressureValidity_UNKNOWN = -1,
        VacuumRoom_PressureValidity_NOTRELIABLE = 0,
        VacuumRoom_PressureValidity_VALID = 1,
        VacuumRoom_PressureValidity_ESTIMATED = 2,
    }


    /// <summary>
    /// STABLE is 0, so a default-initialized value reads as stable. UNKNOWN (-1) has to be checked
    /// explicitly.
    /// </summary>
    public enum VacuumRoomProcessingState
    {
        VacuumRoom_ProcessingState_UNKNOWN = -1,
        VacuumRoom_ProcessingState_STABLE = 0,
        VacuumRoom_ProcessingState_BUSY = 1,
    }


    /// <summary>
    /// Has one value for each of the three room getters except GetDeviceColor: state, pressure and
    /// processing state.
    /// </summary>
    public enum VacuumRoomEvents
    {
        evVacuumRoom_StateChanged = 0,
        evVacuumRoom_PressureChanged = 1,
        evVacuumRoom_ProcessingStateChanged = 2,
    }

    /// <summary>
    /// GetPressure is the only getter in this file with two out parameters. It hands back the
    /// pressure together with its VacuumRoomPressureValidity in one call.
    /// </summary>
    [ComImport, Guid("D8C0E07F-966F-4C79-9CCE-A87F9DE0E2AC"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumRoomEvents\0\0")]
    public class VacuumRoomClass : IVacuumRoom, VacuumRoom, IVacuumRoomEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumRoomState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPressure(out double pdPressure, out VacuumRoomPressureValidity plPressureValidity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProcessState(out VacuumRoomProcessingState pProcessingState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }


    /// <summary>
    /// Numbered differently from the other state enums: ERROR is 0 and UNKNOWN is 1, both
    /// non-negative, so a sign test cannot pick out failures. STARTING at 4 comes after RUNNING at
    /// 3, so the numeric order does not follow start-up order.
    /// </summary>
    public enum VacuumRotaryPumpState
    {
        VacuumRotaryPump_STATE_ERROR = 0,
        VacuumRotaryPump_STATE_UNKNOWN = 1,
        VacuumRotaryPump_STATE_STOPPED = 2,
        VacuumRotaryPump_STATE_RUNNING = 3,
        VacuumRotaryPump_STATE_STARTING = 4,
    }


    /// <summary>
    /// NORMAL is 0, so a default-initialized mode reads as NORMAL.
    /// </summary>
    public enum VacuumRotaryPumpSpeedMode
    {
        VacuumRotaryPumpMode_NORMAL = 0,
        VacuumRotaryPumpMode_BOOST = 1,
        VacuumRotaryPumpMode_IDLE = 2,
    }


    /// <summary>
    /// UNKNOWN is 0, the default, and SIMPLE and MULTIMODE follow at 1 and 2.
    /// </summary>
    public enum VacuumRotaryPumpType
    {
        VacuumRotaryPumpType_UNKNOWN = 0,
        VacuumRotaryPumpType_SIMPLE = 1,
        VacuumRotaryPumpType_MULTIMODE = 2,
    }

    /// <summary>
    /// StateChanged corresponds to GetState and SpeedModeChanged to GetSpeedMode. The pump type and
    /// its name have no event here.
    /// </summary>
    public enum VacuumRotaryPumpEvents
    {
        evVacuumRotaryPump_StateChanged = 0,
        evVacuumRotaryPump_SpeedModeChanged = 1,
    }

    /// <summary>
    /// Rotary pump wrapper. Alongside state and colour, it reports the speed mode, the pump type as
    /// an enum and the type's name as a string.
    /// </summary>
    [ComImport, Guid("B8E7FD44-FB2C-45F6-A9F1-AC24D15ED744"), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumRotaryPumpEvents\0\0"),
    ClassInterface(ClassInterfaceType.None)]
    public class VacuumRotaryPumpClass : VacuumRotaryPump, IVacuumRotaryPump, IVacuumRotaryPumpEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumRotaryPumpState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSpeedMode(out VacuumRotaryPumpSpeedMode plMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPumpType(out VacuumRotaryPumpType penType);
        /// <summary>
        /// The name arrives as a BSTR, which the marshaler converts into a managed string and
        /// frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPumpTypeName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }


    /// <summary>
    /// Uses the same -2 to 1 numbering as VacuumOnOffDeviceState, but it is a separate type, so
    /// converting between the two needs an explicit cast.
    /// </summary>
    public enum VacuumSensorOnOffState
    {
        VacuumSensorOnOff_STATE_ERROR = -2,
        VacuumSensorOnOff_STATE_UNKNOWN = -1,
        VacuumSensorOnOff_STATE_OFF = 0,
        VacuumSensorOnOff_STATE_ON = 1,
    }

    public enum VacuumSensorOnOffEvents
    {
        evVacuumSensorOnOff_StateChanged = 0,
    }

    [ComImport, Guid("6CCA1957-3211-4C7C-9BAC-1023246C1E85"),
    ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumSensorOnOffEvents\0\0")]
    public class VacuumSensorOnOffClass : VacuumSensorOnOff, IVacuumSensorOnOff, IVacuumSensorOnOffEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumSensorOnOffState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }


    /// <summary>
    /// Values run 1 to 4 rather than powers of two, so they cannot be combined with |: SpeedReady |
    /// Fan gives 3, which is StandByMode. HasFeature therefore checks one feature per call.
    /// </summary>
    public enum VacuumTurboFeatures
    {
        VacuumTurboFeatures_SpeedReady = 1,
        VacuumTurboFeatures_Fan = 2,
        VacuumTurboFeatures_StandByMode = 3,
        VacuumTurboFeatures_ErrorSignal = 4,
    }


    /// <summary>
    /// UNKNOWN is 2 rather than negative, while ERROR is -1, so a test like state &gt; OFF also
    /// matches UNKNOWN. Default 0 reads as OFF.
    /// </summary>
    public enum VacuumTurboPumpState
    {
        VacuumTurboPump_STATE_ERROR = -1,
        VacuumTurboPump_STATE_OFF = 0,
        VacuumTurboPump_STATE_ON = 1,
        VacuumTurboPump_STATE_UNKNOWN = 2,
    }

    /// <summary>
    /// Five events, one for each turbo getter except HasFeature and GetDeviceColor.
    /// </summary>
    public enum VacuumTurboPumpEvents
    {
        evVacuumTurboPump_StateChanged = 0,
        evVacuumTurboPump_SpeedReadySignalChanged = 1,
        evVacuumTurboPump_SpeedPercentageChanged = 2,
        evVacuumTurboPump_StandbyModeChanged = 3,
        evVacuumTurboPump_FanStateModeChanged = 4,
    }

    /// <summary>
    /// Turbo pump wrapper that reports a state, speed, standby, fan and speed-ready flags, and
    /// per-feature support. All of these come back through out parameters except GetDeviceColor.
    /// </summary>
    [ComImport, Guid("312B64CE-B24C-4ADB-B84A-F3B12B5BED9F"),
    ComSourceInterfaces("Rendario.XT.Instrument.gen.IVacuumTurboPumpEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VacuumTurboPumpClass : VacuumTurboPump, IVacuumTurboPump, IVacuumTurboPumpEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumTurboPumpState pState);
        /// <summary>
        /// Reported as an int, so the speed comes in whole percent only.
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
        /// Reports through pbHas whether the pump supports the single feature passed in aFeature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HasFeature([In] VacuumTurboFeatures aFeature, out bool pbHas);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }
}
