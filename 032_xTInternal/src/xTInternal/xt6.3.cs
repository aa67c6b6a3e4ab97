/*
 * Declares managed views of COM interfaces that let .NET code drive and observe instrument
 * modules: a Z nozzle and XY jog, gas valves and regulation, positioning properties and coordinate
 * transforms, and typed settings. The runtime implements every member through the COM object's
 * interface table, so each call goes straight to the unmanaged component. Failing HRESULTs come
 * back as exceptions, except on PreserveSig members. Command interfaces are IUnknown-based, so
 * their member order fixes the native slots used. The event interfaces are dispatch or dual sinks
 * that a client implements and the component calls. IMdlPositioning and IMdlPosFromTransform
 * return further interface pointers, which is how a caller reaches the executive and the property
 * objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace xTInternal {
    /// <summary>
    /// A custom IUnknown interface, since (1 | 0) evaluates to 1, InterfaceIsIUnknown, and
    /// TypeLibType 256 marks it OLE-automation compatible. Every member below takes a vtable slot
    /// in declaration order, so inserting, removing or reordering members would send calls to the
    /// wrong native method.
    /// </summary>
    [Guid("158962E0-19F7-4333-B661-872FFCE32A73")]
    [TypeLibType(256)]
    [InterfaceType(1 | 0)]
    [ComImport]
    public interface IMdlNanochemixNozzleZ {
        /// <summary>
        /// The state is the call's return value. The marshaler turns a failing HRESULT into an
        /// exception before any value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        enMdlNanochemixNozzleZState GetState();
        /// <summary>
        /// StateMask has the same enum type that GetState returns, and the result is the state
        /// reported when the wait ends. The unit of TimeOut is set by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        enMdlNanochemixNozzleZState WaitForState([In] enMdlNanochemixNozzleZState StateMask, [In] int TimeOut);
        /// <summary>
        /// Both values come back through out parameters. Message is a BSTR that the marshaler
        /// copies into a managed string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetError([MarshalAs(UnmanagedType.BStr), Out] out string Message, [Out] out int errorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPositionLimits([Out] out double Minimum, [Out] out double Maximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCurrentPosition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentPosition([In] double Position);
        /// <summary>
        /// Home, Extend, Retract, Stop and Recover take no arguments and return when the
        /// component's HRESULT comes back. WaitForState is the member here for observing the state
        /// that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Home();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Extend();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Retract();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Recover();
        /// <summary>
        /// The calibrated position has both a getter and a setter. The retracted position below can
        /// only be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCalibratedPosition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCalibratedPosition([In] double Position);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetRetractedPosition();
    }
    /// <summary>
    /// A dispatch-only event sink (InterfaceType 2, TypeLibType 4096 FDispatchable). The component
    /// calls it through IDispatch::Invoke, so the DispId, not the member order, selects the method.
    /// </summary>
    [Guid("E349862A-549C-4937-9750-A403B72206F7")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [DefaultMember("OnStateChanged")]
    [ComImport]
    public interface IMdlNanochemixNozzleZEvents {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which matches DefaultMember. PreserveSig keeps the signature
        /// as written, so no HRESULT translation wraps the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([In] int nEventID, [In] int nData);
    }
    /// <summary>
    /// IUnknown-based control of numbered valves. ValveNumber is passed through unchanged, and
    /// flags such as Open and Regulate travel as 32-bit ints rather than marshaled bools.
    /// </summary>
    [Guid("1F60ACBC-F7FE-491D-99D3-ECCA3B02B7A9")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlNanochemixGasTest {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValveState([In] int ValveNumber, [In] int Open);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetValveState([In] int ValveNumber);
        /// <summary>
        /// Stepper valves have their own set and get pair, with the same int-flag shape as the
        /// plain valve pair above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepperValveState([In] int ValveNumber, [In] int Open);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetStepperValveState([In] int ValveNumber);
        /// <summary>
        /// The setter takes TargetValue by value, while the getter returns it through an out
        /// parameter rather than a return value. At the native level both are still
        /// HRESULT-returning calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] int ValveNumber, [In] double TargetValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTargetValue([In] int ValveNumber, [Out] out double TargetValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPIDRegulationState([In] int ValveNumber, [In] int Regulate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPIDRegulationState([In] int ValveNumber);
        /// <summary>
        /// Reads all six regulation values in one call, in the order SetRegulationParameters takes
        /// them. Because the setter needs all six, changing one value means passing the other five
        /// back too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRegulationParameters([Out] out double P, [Out] out double I, [Out] out double D, [Out] out double PidPosition, [Out] out double PidPressure, [Out] out double WarmPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRegulationParameters([In] double P, [In] double I, [In] double D, [In] double PidPosition, [In] double PidPressure, [In] double WarmPosition);
        /// <summary>
        /// The date comes back as a BSTR converted to a managed string, and the component decides
        /// its format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastResetDate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetFlowTime();
    }
    /// <summary>
    /// No InterfaceType is given, so the runtime treats this sink as dual, and TypeLibType 4352 is
    /// FDispatchable plus FOleAutomation. There are no DispId attributes, so the dispatch IDs are
    /// not pinned here. Without PreserveSig, an exception thrown by a managed implementation
    /// reaches the caller as a failing HRESULT.
    /// </summary>
    [Guid("E0B41948-E26E-4456-BC04-01D0ABB23390")]
    [TypeLibType(4352)]
    [DefaultMember("OnStateChanged")]
    [ComImport]
    public interface IMdlNanochemixGasEvents {
        /// <summary>
        /// Every event carries the same pair of ints, an event ID and a data value. The interface
        /// gives Data no per-event meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBaratronPressureChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInjectPressureChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChillerTemperatureChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInjectTemperatureChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGasFlowTimeChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGasValveStateChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPIDRegulationStateChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChillerStateChanged([In] int EventID, [In] int Data);
    }
    /// <summary>
    /// A position-valued property. GetValue and SetValue exchange xTInstrument.Position structures,
    /// and GetLimit fetches one limit at a time, chosen by a MoveLimitTypes value.
    /// </summary>
    [Guid("6F2B1EF3-BF85-11D4-A724-00C04F63C2B3")]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [ComImport]
    public interface IMdlPosPropertyPosition {
        /// <summary>
        /// The first four members repeat in the same vtable order in each IMdlPosProperty
        /// interface. No shared base interface is declared, so code handles each property type
        /// through its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        /// <summary>
        /// Names come back as LPWStr. The marshaler copies the text and frees the native buffer
        /// with CoTaskMemFree, so the component must allocate it with CoTaskMemAlloc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        /// <summary>
        /// Controllability comes back as an int flag rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([Out] out xTInstrument.Position psPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLimit([In] MoveLimitTypes nLimit, [Out] out xTInstrument.Position psLimit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] xTInstrument.Position sPosition);
    }
    /// <summary>
    /// An integer property with a default, and a min and max pair read together in one call.
    /// </summary>
    [Guid("6F2B1EF0-BF85-11D4-A724-00C04F63C2B3")]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [ComImport]
    public interface IMdlPosPropertyLong {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([Out] out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] int lValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefault([Out] out int plDefault);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLimits([Out] out int plMin, [Out] out int plMax);
    }
    /// <summary>
    /// The same shape as IMdlPosPropertyLong, with double values throughout.
    /// </summary>
    [Guid("6F2B1EF5-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosPropertyFloat {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([Out] out double pdValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] double dValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefault([Out] out double pdDefault);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLimits([Out] out double pdMin, [Out] out double pdMax);
    }
    /// <summary>
    /// A boolean property whose value travels as an int in both directions. Unlike the numeric
    /// properties, it has no default and no limits.
    /// </summary>
    [Guid("6F2B1EF1-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosPropertyBoolean {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([Out] out int pbValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] int bValue);
    }
    /// <summary>
    /// A string property. For SetValue, the native string the marshaler supplies is valid only for
    /// the call, so the component must copy the text if it keeps it.
    /// </summary>
    [Guid("6F2B1EF4-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosPropertyString {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([MarshalAs(UnmanagedType.LPWStr), Out] out string strValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In, MarshalAs(UnmanagedType.LPWStr)] string strValue);
    }
    /// <summary>
    /// An axes-mask property. GetMask's out value is named plMax, and GetAxesValue reads the value
    /// for a single xTInstrument.enAxisIndexType.
    /// </summary>
    [Guid("6F2B1EF2-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosPropertyAxesMask {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID([Out] out int pID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr), Out] out string strName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAs(UnmanagedType.LPWStr), Out] out string strDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsControllable([Out] out int pbControllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetValue([Out] out int plValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] int lValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefault([Out] out int plDefault);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMask([Out] out int plMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAxesValue([In] xTInstrument.enAxisIndexType nAxis, [Out] out int pbValue);
    }
    /// <summary>
    /// A dispatch-only sink for property changes. DispIds 1 and 2 select the two callbacks, and
    /// PreserveSig leaves their void signatures untranslated.
    /// </summary>
    [Guid("46BB7A80-BA0A-11D4-A71D-00C04F63C2B3")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IMdlPosPropertyEvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EvPosValueChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EvPosLimitsChanged(int nEventID, int nData);
    }
    [Guid("6F2B1EE3-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosFromTransform {
        /// <summary>
        /// pnType reports the option's parameter type, and ppIProperty returns the option as a bare
        /// IUnknown. The caller casts it to a concrete interface, such as one of the
        /// IMdlPosProperty ones; casting to an interface the object does not implement throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOption([In] int lOptionID, [Out] out xTInstrument.enPositioningParameterType pnType, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppIProperty);
        /// <summary>
        /// Reads the position expressed in the requested coordinate system.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPosition([In] xTInstrument.enCoordinateSystemType nCoordSystem, [Out] out xTInstrument.Position psPosition);
        /// <summary>
        /// Converts a position the caller supplies, rather than the current one, and writes the
        /// result to psPosOutput.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Convert([In] xTInstrument.Position sPosInput, [In] xTInstrument.enCoordinateSystemType nTargSystem, [Out] out xTInstrument.Position psPosOutput);
    }
    /// <summary>
    /// Works with IMdlPosFromTransform. CanTransform reports through an int flag whether a
    /// conversion from nFrom to nTo is supported, and Transform receives a from-transform object.
    /// </summary>
    [Guid("6F2B1EE5-BF85-11D4-A724-00C04F63C2B3")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlPosToTransform {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CanTransform([In] xTInstrument.enCoordinateSystemType nFrom, [In] xTInstrument.enCoordinateSystemType nTo, [Out] out int pbSupported);
        /// <summary>
        /// Takes the IMdlPosFromTransform to use, a left and a right position, and nCoordSystem,
        /// then writes the two results to psOutLeft and psOutRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In, MarshalAs(UnmanagedType.Interface)] IMdlPosFromTransform pITransform, [In] xTInstrument.Position sPosLeft, [In] xTInstrument.Position sPosRight, [In] xTInstrument.enCoordinateSystemType nCoordSystem, [Out] out xTInstrument.Position psOutLeft, [Out] out xTInstrument.Position psOutRight);
    }
    /// <summary>
    /// An entry point that returns an IMdlMoveExecutive through an out interface pointer, which the
    /// runtime wraps in a runtime callable wrapper.
    /// </summary>
    [Guid("6F2B1EE0-BF85-11D4-A724-00C04F63C2B3")]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [ComImport]
    public interface IMdlPositioning {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInterface([Out, MarshalAs(UnmanagedType.Interface)] out IMdlMoveExecutive ppIExecutive);
    }
    [Guid("11F73924-E498-4F01-8BD1-4BED5D084E86")]
    [InterfaceType(1)]
    [TypeLibType(256)]
    [ComImport]
    public interface IMdlNanochemixNozzleXY {
        /// <summary>
        /// The speed limits come back as a pair. StartJog takes a single speed, and StopJog ends
        /// the jog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpeedLimits([Out] out double Minimum, [Out] out double Maximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartJog([In] double Speed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopJog();
    }
    /// <summary>
    /// Typed settings keyed by SettingId. ComAliasName records that the parameter is the
    /// type-library alias xTInternal.SettingId. Unlike the other IUnknown interfaces here, no
    /// TypeLibType is set.
    /// </summary>
    [Guid("EABFEA65-B10A-11D2-8D03-006094BDCFF0")]
    [InterfaceType(1)]
    [ComImport]
    public interface IMdlSettings {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDoubleSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [In] double SettingValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDoubleSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [Out] out double SettingValue);
        /// <summary>
        /// Booleans travel as a signed byte, so callers convert to and from sbyte rather than bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBooleanSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [In] sbyte SettingValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBooleanSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [Out] out sbyte SettingValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLongSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [In] int SettingValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLongSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [Out] out int SettingValue);
        /// <summary>
        /// String settings use BSTRs in both directions, unlike the LPWStr strings of the
        /// IMdlPosProperty interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStringSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [In, MarshalAs(UnmanagedType.BStr)] string SettingValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStringSetting([In, ComAliasName("xTInternal.SettingId")] SettingId Id, [MarshalAs(UnmanagedType.BStr), Out] out string SettingValue);
    }
    /// <summary>
    /// A dispatch-only sink for setting changes. nEventID and nData arrive as plain ints through
    /// DispId 1.
    /// </summary>
    [Guid("EABFEA68-B10A-11D2-8D03-006094BDCFF0")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport]
    public interface IMdlSettingsEvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EvSettingChanged(int nEventID, int nData);
    }
}
