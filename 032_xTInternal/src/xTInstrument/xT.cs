/*
 * Declares managed views of COM interfaces for a vacuum subsystem, so .NET code can call an
 * existing COM component and receive its events. Control interfaces take a target enum state and a
 * call type. Collection interfaces list the enum states a control works with and translate between
 * states and names. Hidden IUnknown interfaces report device state through out parameters. Event
 * dispatch interfaces list callbacks by DispId, and each ComVisible(false) delegate repeats one
 * callback's parameter list. No method has a body: ComImport plus InternalCall send every call
 * through the runtime's COM interop layer.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace xTInstrument
{
    /// <summary>
    /// Takes the same parameter as IVacuumIgpEvents.OnPressureBandChanged. ComVisible(false) keeps
    /// this delegate out of any type library exported from the assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumIgpEvents_OnPressureBandChangedEventHandler([In] VacuumPressureBand pressureBand);
    /// <summary>
    /// Dispatch-only source interface: the COM side invokes these members by DispId through
    /// IDispatch.Invoke. The DispId values, not the declaration order, must match its type library,
    /// and DefaultMember names the DispId 0 member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("OnStateChanged")]
    [Guid("0B711A68-E511-49B4-A0CC-5ABAA7FB98BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IVacuumIgpEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([In] VacuumIgpState State);

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPressureBandChanged([In] VacuumPressureBand pressureBand);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPressureChanged([In] double Pressure);
    }

    [ComVisible(false)]
    public delegate void IVacuumIgpEvents_OnPressureChangedEventHandler([In] double Pressure);

    [ComVisible(false)]
    public delegate void IVacuumIgpEvents_OnStateChangedEventHandler([In] VacuumIgpState State);

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as a dual interface. Both the vtable
    /// order of its members and their DispIds have to match the COM definition.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6F140715-60AE-4FEA-96EA-E18F0E9FE375")]
    [ComImport]
    public interface IVacuumMode
    {
        /// <summary>
        /// CallType is optional, and its default is compiled into each calling assembly. Omitting
        /// it asks for a synchronous call, and a changed default reaches callers only after they
        /// are rebuilt.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] enVacuumMode State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Event sink for a mode control. DispIds 1 to 9 are declared out of numeric order, so keep
    /// each method together with its DispId attribute when moving code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4756F012-F97B-4B30-B19E-A8F0F84AEFED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IVacuumModeEvents
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enVacuumMode State);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTargetValueChanged([In] enVacuumMode State);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinished();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnControllableChanged([In] bool Value);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAbortableChanged([In] bool Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateAllowedChanged([In] enVacuumMode State);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateDisallowedChanged([In] enVacuumMode State);

        /// <summary>
        /// MarshalAs(UnmanagedType.Error) passes the value as an HRESULT, so Error holds a COM
        /// status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

        /// <summary>
        /// Declared last but dispatched as DispId 1. Its int is delivered as received, while the
        /// Controllable and Abortable callbacks get a marshaled bool.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// Each delegate below repeats the parameter list of the IVacuumModeEvents method whose name it
    /// carries, including the HRESULT marshaling on the error handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnStateAllowedChangedEventHandler([In] enVacuumMode State);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumMode State);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnTargetValueChangedEventHandler([In] enVacuumMode State);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents_OnValueChangedEventHandler([In] enVacuumMode State);

    [ComVisible(false)]
    public delegate void IVacuumModeEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Read-only collection of enVacuumMode values. Because it extends IEnumerable, C# foreach can
    /// walk it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FB9B7A06-DD31-4A0C-857C-001E4F7D79B1")]
    [ComImport]
    public interface IVacuumModes : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so this
        /// marshaled declaration is the one bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes the indexer the default member. Index is forwarded unchanged, so its base
        /// and range are set by the COM side.
        /// </summary>
        [DispId(0)]
        enVacuumMode this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpecialName get_ methods are parameterized property getters, which C# cannot declare as
        /// named properties. Name is marshaled as a BSTR, and a failure HRESULT for an unknown name
        /// surfaces as an exception.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        enVacuumMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Answers membership for a state value, the inverse question to the indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        bool get_IsStateMember([In] enVacuumMode State);

        /// <summary>
        /// Reverse of get_StateByName; the returned BSTR becomes a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string get_NameByState([In] enVacuumMode State);
    }

    /// <summary>
    /// Custom IUnknown interface: calls go through vtable slots in declaration order, so inserting
    /// or reordering methods misroutes every call. FHidden only hides it from type library
    /// browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("BC71BE95-361F-4CA4-AE6F-A62EE04ED892")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IVacuumOnOffDevice
    {
        /// <summary>
        /// Because it returns void, the runtime turns a failure HRESULT into an exception, and the
        /// state arrives through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumOnOffDeviceState pState);
    }

    /// <summary>
    /// Single-callback event interface whose DefaultMember names its DispId 0 method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("OnStateChanged")]
    [Guid("D9913880-3AC4-439F-9DA7-6554DE0AA68B")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVacuumOnOffDeviceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([In] VacuumOnOffDeviceState State);
    }

    /// <summary>
    /// Matches IVacuumOnOffDeviceEvents.OnStateChanged, parameter for parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumOnOffDeviceEvents_OnStateChangedEventHandler([In] VacuumOnOffDeviceState State);

    /// <summary>
    /// Dual interface that mirrors IVacuumMode with enVacuumPLAType in place of enVacuumMode. The
    /// same optional synchronous CallType default applies.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D0473DCA-5D7F-4AE9-8EB8-05B61656CF75")]
    [ComImport]
    public interface IVacuumPLAType
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] enVacuumPLAType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Same DispId layout as IVacuumModeEvents, typed to enVacuumPLAType. A sink for one interface
    /// cannot serve the other because the state parameter types differ.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("7D347A32-7D2F-474B-BA73-9709F3E15A0A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IVacuumPLATypeEvents
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enVacuumPLAType State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnTargetValueChanged([In] enVacuumPLAType State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnFinished();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnControllableChanged([In] bool Value);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAbortableChanged([In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnStateAllowedChanged([In] enVacuumPLAType State);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateDisallowedChanged([In] enVacuumPLAType State);

        /// <summary>
        /// Error is an HRESULT here too, as in the other event interfaces.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// Delegates below mirror the IVacuumPLATypeEvents methods named in them, one per callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnStateAllowedChangedEventHandler([In] enVacuumPLAType State);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumPLAType State);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnTargetValueChangedEventHandler([In] enVacuumPLAType State);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents_OnValueChangedEventHandler([In] enVacuumPLAType State);

    [ComVisible(false)]
    public delegate void IVacuumPLATypeEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Same shape and DispIds as IVacuumModes, listing enVacuumPLAType values instead.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0AF6ECFC-5D3E-4990-80CC-001940F5F355")]
    [ComImport]
    public interface IVacuumPLATypes : IEnumerable
    {
        /// <summary>
        /// DispId -4 plus the enumerator marshaler lets foreach walk the COM collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        enVacuumPLAType this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The BSTR name maps to a state; the reverse lookup is get_NameByState below.
        /// </summary>
        [SpecialName]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enVacuumPLAType get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [SpecialName]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] enVacuumPLAType State);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_NameByState([In] enVacuumPLAType State);
    }

    /// <summary>
    /// Dual control interface for enVacuumPurgeGasType, built like IVacuumMode.
    /// </summary>
    [Guid("B60BE52D-6369-4EEF-8569-09D4FA84FAEA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVacuumPurgeGasType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SetTargetValue([In] enVacuumPurgeGasType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Purge gas event sink, using the same DispId numbers as the mode and PLA type sinks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("271FE048-D9EA-43FD-A70F-B61FCA797CC1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IVacuumPurgeGasTypeEvents
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] enVacuumPurgeGasType State);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTargetValueChanged([In] enVacuumPurgeGasType State);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinished();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnControllableChanged([In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateAllowedChanged([In] enVacuumPurgeGasType State);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateDisallowedChanged([In] enVacuumPurgeGasType State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);

        /// <summary>
        /// Dispatched as DispId 1 despite its place at the end of the list.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// Delegates below match the IVacuumPurgeGasTypeEvents callbacks one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnStateAllowedChangedEventHandler([In] enVacuumPurgeGasType State);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumPurgeGasType State);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnTargetValueChangedEventHandler([In] enVacuumPurgeGasType State);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents_OnValueChangedEventHandler([In] enVacuumPurgeGasType State);

    [ComVisible(false)]
    public delegate void IVacuumPurgeGasTypeEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Enumerable collection of enVacuumPurgeGasType values with name lookups, laid out like
    /// IVacuumModes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6C789241-64DD-494D-934E-A0790774A01D")]
    [ComImport]
    public interface IVacuumPurgeGasTypes : IEnumerable
    {
        /// <summary>
        /// Returns an IEnumerator built from the COM enumerator by the custom marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        enVacuumPurgeGasType this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        int Count
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        enVacuumPurgeGasType get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [SpecialName]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] enVacuumPurgeGasType State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(5)]
        string get_NameByState([In] enVacuumPurgeGasType State);
    }

    /// <summary>
    /// Hidden IUnknown interface with three vtable slots taken in declaration order. A failure
    /// HRESULT from any of them becomes an exception.
    /// </summary>
    [Guid("91E9330E-EB33-4620-A7FD-0568DDDF9FBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVacuumRoom
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumRoomState pState);
        /// <summary>
        /// Both out values are filled by a single call, so the pressure and its validity come from
        /// the same answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPressure(out double pdPressure, out VacuumRoomPressureValidity plPressureValidity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProcessState(out VacuumRoomProcessingState pProcessingState);
    }

    /// <summary>
    /// Room event sink. OnStateChanged has no [In] on its parameter, and neither does its delegate,
    /// but a by-value enum travels inward only either way.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("36CBD442-AD76-4A06-B059-D20A72375661")]
    [DefaultMember("OnStateChanged")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVacuumRoomEvents
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged(VacuumRoomState State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnPressureChanged([In] double Pressure);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProcessingStateChanged([In] VacuumRoomProcessingState processstate);
    }

    /// <summary>
    /// Parameter list matches IVacuumRoomEvents.OnPressureChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumRoomEvents_OnPressureChangedEventHandler([In] double Pressure);

    [ComVisible(false)]
    public delegate void IVacuumRoomEvents_OnProcessingStateChangedEventHandler([In] VacuumRoomProcessingState processstate);

    [ComVisible(false)]
    public delegate void IVacuumRoomEvents_OnStateChangedEventHandler(VacuumRoomState State);

    /// <summary>
    /// Hidden IUnknown interface for a rotary pump; its four getters occupy vtable slots in the
    /// order declared.
    /// </summary>
    [Guid("46194D13-4952-4C04-B8C0-E94109CD57DF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IVacuumRotaryPump
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out VacuumRotaryPumpState pState);
        /// <summary>
        /// Reports the speed mode through an out enum; a failure HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpeedMode(out VacuumRotaryPumpSpeedMode plMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPumpType(out VacuumRotaryPumpType penType);
        /// <summary>
        /// pbsName comes back as an out BSTR, which the marshaler converts to a managed string and
        /// frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPumpTypeName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
    }
}
