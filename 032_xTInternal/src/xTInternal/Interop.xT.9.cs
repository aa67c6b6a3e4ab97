/*
 * Declares managed signatures for native COM interfaces so .NET code can call native objects
 * through runtime callable wrappers, each bound to its native interface by its Guid attribute.
 * Interfaces marked InterfaceIsIUnknown, or left dual, are called through vtable slots in
 * declaration order. The two IDispatch-only interfaces are called by DispId. The two control
 * interfaces share one shape: a Value, a TargetValue changed through SetTargetValue,
 * IsControllable, an AvailableStates collection and an IsStateAllowed indexer. The collection
 * interfaces support foreach through an IEnumVARIANT and lookups by name. A failing HRESULT is
 * thrown as an exception except on PreserveSig members.
 */
namespace xTInternal
{

    #pragma warning disable 1591

    /// <summary>
    /// IUnknown-based, so its four methods occupy the vtable slots after QueryInterface, AddRef and
    /// Release, in exactly this order. Inserting, removing or reordering a member shifts every
    /// later slot and sends calls to the wrong native method. Casting a wrapper to this type runs
    /// QueryInterface for the Guid, and the cast throws InvalidCastException if the object does not
    /// answer for it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FB8572C6-6490-4DEB-AB64-531CFB73E94D")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICompartmentStateTest
    {
        /// <summary>
        /// Without PreserveSig, the runtime checks the native HRESULT and throws when it reports
        /// failure, so callers see errors as exceptions rather than return codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.InAttribute()] enCompartmentState State);

        /// <summary>
        /// The native method returns the text through a trailing out-retval BSTR. The marshaler
        /// copies it into a managed string and frees the BSTR, so the caller has nothing to
        /// release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.InAttribute()] enCompartmentState State);

        /// <summary>
        /// The managed string is copied into a BSTR allocated for the call and freed afterwards. A
        /// null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// A bool parameter in a COM interface marshals as VARIANT_BOOL by default, so true arrives
        /// natively as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.InAttribute()] enCompartmentState State, [System.Runtime.InteropServices.InAttribute()] bool Allowed);
    }

    /// <summary>
    /// Has no InterfaceType attribute, so the runtime binds it as dual. Its own slots follow the
    /// seven IUnknown and IDispatch slots and must match the native order, while the DispIds serve
    /// late-bound callers. Deriving from IEnumerable lets foreach run on the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DA2D74CC-441D-4FD9-A0AE-2453D1993D90")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICompartmentStates : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The native IEnumVARIANT is wrapped by the custom marshaler
        /// as an IEnumerator, so foreach yields each element as an object converted from its
        /// VARIANT. The new modifier hides the inherited IEnumerable method so that this
        /// declaration is the one bound to the slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can write states(i). The
        /// signature fixes no index base and does no range check, so a failing HRESULT for a bad
        /// index is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        enCompartmentState this[[System.Runtime.InteropServices.In()] int index]
        {
            // Only a getter is declared, so the indexer takes a single slot. Adding a setter would
            // insert a slot ahead of Count and misalign every later call.
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Foreach never reads Count, because enumeration runs entirely through the enumerator
        /// returned at DISPID_NEWENUM.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        int Count
        {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// C# cannot declare a named property that takes arguments, so the parameterized property
        /// is declared as its get_ accessor method with SpecialName. C# callers invoke it as a
        /// method, for example states.get_StateByName(name).
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        enCompartmentState get_StateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Uses the same get_ accessor pattern at DispId 4. It takes an enum value, and its
        /// VARIANT_BOOL result is converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_IsStateMember([System.Runtime.InteropServices.InAttribute()] enCompartmentState State);

        /// <summary>
        /// Takes an enum value and returns a BSTR retval, which the marshaler copies into a string
        /// and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([System.Runtime.InteropServices.In] enCompartmentState State);
    }

    /// <summary>
    /// IUnknown-based with two slots, in declared order, after the three IUnknown methods.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7DDD57C1-5B67-4856-B06B-0DA2F20D3CC7")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionInfo
    {
        /// <summary>
        /// Has no arguments and no result. On the managed side the only visible outcome is an
        /// exception if the HRESULT reports failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowConnectionsDialog();

        /// <summary>
        /// Returns text through an explicit out BSTR instead of a retval, so the method stays void.
        /// The runtime frees the native BSTR after copying it into bstrConnectionDump.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConnectionsInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrConnectionDump);
    }

    /// <summary>
    /// Dual interface whose vtable, after the seven IUnknown and IDispatch slots, runs in this
    /// order: Value get, Value set, SetTargetValue, TargetValue get, IsControllable get,
    /// AvailableStates get, then the IsStateAllowed get. The DispIds 0 to 5 follow the same order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4EA41555-9B76-4A28-B475-9EDA7BB1056C")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IControlItemVacuumState
    {
        /// <summary>
        /// DispId 0 makes Value the default member, so late-bound code can read or assign the
        /// object itself. Unlike TargetValue, it has both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        xTInstrument.enVacuumState Value
        {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning Value takes no CallType argument, so choosing a call type goes through
            // SetTargetValue instead.
            [System.Runtime.InteropServices.DispId(0)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// CallType is a C# optional parameter. A caller that omits it gets enCallTypeSynchronous
        /// compiled into its call site, so changing this default affects only callers that are
        /// recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTargetValue([System.Runtime.InteropServices.In] xTInstrument.enVacuumState State, [System.Runtime.InteropServices.In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// Getter-only. Within this interface, SetTargetValue is the only member whose signature
        /// takes a new target state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        xTInstrument.enVacuumState TargetValue
        {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read is a separate native call, and the VARIANT_BOOL result is converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool IsControllable
        {
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MarshalAs Interface wraps the returned interface pointer in a runtime callable wrapper
        /// typed as IVacuumStates. The wrapper holds a native reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        IVacuumStates AvailableStates
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName renames the compiled indexer from Item to IsStateAllowed, so its accessor's
        /// metadata name is get_IsStateAllowed, while C# callers still write control[state]. The
        /// argument is a state, not a position.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IsStateAllowed")]
        [System.Runtime.InteropServices.DispId(5)]
        bool this[[System.Runtime.InteropServices.In()] xTInstrument.enVacuumState State]
        {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Has no InterfaceType attribute, so it is bound as dual. Its nine methods keep this order
    /// after the IDispatch slots, and the leading underscore on the last method is part of its
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9A5FED9F-678A-4694-86E5-C37DA132D569")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IControlItemVacuumStateEvents
    {
        /// <summary>
        /// Receives the state by value as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnValueChanged([System.Runtime.InteropServices.In] xTInstrument.enVacuumState State);

        /// <summary>
        /// Same signature as OnValueChanged but a separate slot, so swapping the two declarations
        /// would route each call to the other method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTargetValueChanged([System.Runtime.InteropServices.In] xTInstrument.enVacuumState State);

        /// <summary>
        /// Takes no arguments, so any detail must come from the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFinished();

        /// <summary>
        /// The flag arrives as a raw 32-bit int, while OnAbortableChanged takes a bool marshaled as
        /// VARIANT_BOOL. The declared types must keep matching the native ones, or values would be
        /// read with the wrong encoding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnControllableChanged([System.Runtime.InteropServices.In] int Value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAbortableChanged([System.Runtime.InteropServices.In] bool Value);

        /// <summary>
        /// This method and OnStateDisallowedChanged take the same single state argument and are
        /// told apart only by their slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateAllowedChanged([System.Runtime.InteropServices.In] xTInstrument.enVacuumState State);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateDisallowedChanged([System.Runtime.InteropServices.In] xTInstrument.enVacuumState State);

        /// <summary>
        /// UnmanagedType.Error marshals the int as an HRESULT. A negative value has the failure bit
        /// set, and Marshal.GetExceptionForHR turns it into an exception object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

        /// <summary>
        /// The int is passed unchanged, with no boolean conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _OnSynchronizedChanged([System.Runtime.InteropServices.InAttribute()] int Value);
    }

    /// <summary>
    /// Same four-slot layout as ICompartmentStateTest, typed on xTInstrument.enVacuumState. The
    /// IIDs differ, so an object supports each interface only if it answers QueryInterface for that
    /// Guid.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E70850AB-4F1A-47CD-A658-19BD539C2F89")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IControlItemVacuumStateTest
    {
        /// <summary>
        /// Failure is thrown, as with the other non-PreserveSig methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.InAttribute()] xTInstrument.enVacuumState State);

        /// <summary>
        /// The BSTR result is copied and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateName([System.Runtime.InteropServices.InAttribute()] xTInstrument.enVacuumState State);

        /// <summary>
        /// The name crosses as a BSTR that exists only for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Allowed marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.InAttribute()] xTInstrument.enVacuumState State, [System.Runtime.InteropServices.InAttribute()] bool Allowed);
    }

    /// <summary>
    /// IUnknown-based with two slots in declared order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E22B0941-BB40-4CD9-A94C-393D44622BA3")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IController
    {
        /// <summary>
        /// The uint result is the native retval. The domain string is passed in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetEntityID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string domain);

        /// <summary>
        /// Returns the string through an explicit out BSTR, which the runtime frees after copying.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResolveEntityID(uint entityID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string domain);
    }

    /// <summary>
    /// IDispatch-only, so every call goes through IDispatch::Invoke by DispId with arguments packed
    /// as VARIANTs. Here the DispId matters and declaration order does not.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FB2713AC-7D73-46B8-940C-2DEAFA71EF09")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IControllerEvents
    {
        /// <summary>
        /// PreserveSig with a void return means the HRESULT from the call is discarded rather than
        /// thrown, so a failure goes unreported to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEntityStateChanged(int EventID, int Data);
    }

    /// <summary>
    /// IUnknown-based with thirteen methods whose declaration order is their vtable order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E93499F8-B8E5-4449-9004-9D9A4AA4B094")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDBCapProbe
    {
        /// <summary>
        /// BeamType crosses as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrainCapProbe([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeight([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);

        /// <summary>
        /// All results come back through out parameters. The flags isTrained and isWDAvailable are
        /// raw 32-bit ints rather than VARIANT_BOOL, and each flag is paired with a double, value1
        /// and wd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsCapProbeTrained([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType, [System.Runtime.InteropServices.In] double Tilt, out int isTrained, out double value1, out int isWDAvailable, out double wd);

        /// <summary>
        /// Position is a struct marshaled by value in and through an out parameter, so its managed
        /// layout must match the native layout field for field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsPosCapProbeExclusionZone([System.Runtime.InteropServices.In] xTInstrument.Position pos, out int isInExclusionZone, out xTInstrument.Position posCorrected);

        /// <summary>
        /// The double result is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCapProbeValue();

        /// <summary>
        /// [In] ref passes each Position by pointer and marks it input-only to the marshaler. The
        /// int result is the native retval, not an HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NeedCapProbeMove([System.Runtime.InteropServices.In] ref xTInstrument.Position pFrom, [System.Runtime.InteropServices.In] ref xTInstrument.Position pTo, [System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveToReference([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);

        /// <summary>
        /// The switch is a plain 32-bit int, not a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnablePower([System.Runtime.InteropServices.In] int bEnable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetTrainedValues();

        /// <summary>
        /// The count comes back through an explicit out parameter rather than a retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTrainedValuesCount([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType, out int Count);

        /// <summary>
        /// Returns four values for one ValueID and BeamType. As in IsCapProbeTrained, isWDAvailable
        /// is an int flag paired with wd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTrainedValue([System.Runtime.InteropServices.In] int ValueID, [System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType, out double angle, out double Value, out int isWDAvailable, out double wd);

        /// <summary>
        /// Has no arguments. LoadValues and SaveValues differ only by slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadValues();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveValues();
    }

    /// <summary>
    /// IUnknown-based with two slots in declared order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DF292146-473B-47CE-B524-66D5F4AAD57D")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDBPositioningInternal
    {
        /// <summary>
        /// MoveToCenter defaults to true at compile time in each caller and marshals as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetActiveStage([System.Runtime.InteropServices.In()] xTInstrument.enStageType Stage, [System.Runtime.InteropServices.In()] bool MoveToCenter = true);

        /// <summary>
        /// The enum result is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        xTInstrument.enStageType GetActiveStage();
    }

    /// <summary>
    /// IUnknown-based with a single slot.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E9901F77-2C8F-45BF-8D5C-2C4ACDDBE324")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDetectorCompatibility
    {
        /// <summary>
        /// MarshalAs Interface passes the native interface pointer behind the IDetector wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepareFor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInstrument.IDetector RequestedDetector);
    }

    /// <summary>
    /// IUnknown-based with five slots in declared order. Every string argument is a BSTR allocated
    /// and freed around the call.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F54044EB-EE21-42D8-B932-47FF836BE0DE")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocLogging
    {
        /// <summary>
        /// Both arguments are input BSTRs. A null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Log([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originator, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetLog([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originator);

        /// <summary>
        /// The switch is a plain 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEnabled([System.Runtime.InteropServices.In] int loggingEnabled);

        /// <summary>
        /// Has the same two-string signature as ScenarioLeave. The two methods are distinguished
        /// only by slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScenarioEnter([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originator, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScenarioLeave([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originator, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// IUnknown-based with two slots in declared order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C7AFA4F9-F3B5-4E0D-97E9-069B8854EEED")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicControlItem
    {
        /// <summary>
        /// Passes the native interface pointer for the given IControlItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConnectControlItem([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Common.IControlItem ControlItem);

        /// <summary>
        /// Has no arguments, so it acts on whatever state the native object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisconnectControlItem();
    }

    /// <summary>
    /// IUnknown-based, so the DispIds on its properties play no part in calls made through this
    /// declaration. The vtable follows declaration order: SetOnOff, IsOn, IsApplied, CanBeApplied,
    /// SetPreTilt, PreTilt, SetFeaturePlacing, IsFeaturePlacingHorizontal, then the three remaining
    /// setters.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CC2E9326-79ED-4FCE-88B5-E428D808B926")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicFocus
    {
        /// <summary>
        /// On marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOnOff([System.Runtime.InteropServices.In] bool On);

        /// <summary>
        /// Read-only. The only writer in this interface is SetOnOff.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60010001)]
        bool IsOn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A getter-only slot placed between IsOn and CanBeApplied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60010002)]
        bool IsApplied
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010003)]
        bool CanBeApplied
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Sets the value through a method rather than a property setter, so PreTilt has only a
        /// getter slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPreTilt([System.Runtime.InteropServices.In()] double angle);

        [System.Runtime.InteropServices.DispId(0x60010005)]
        double PreTilt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The matching getter is IsFeaturePlacingHorizontal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFeaturePlacing([System.Runtime.InteropServices.In()] bool horizontal);

        [System.Runtime.InteropServices.DispId(0x60010007)]
        bool IsFeaturePlacingHorizontal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These three setters have no getters here, so their values cannot be read back through
        /// this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFrameTime([System.Runtime.InteropServices.InAttribute()] double FrameTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanRotation([System.Runtime.InteropServices.InAttribute()] double ScanRotation);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanMode([System.Runtime.InteropServices.InAttribute()] xTInstrument.enScanMode ScanMode);
    }

    /// <summary>
    /// IDispatch-only, so the two methods are reached through Invoke by DispIds 1 and 2, and both
    /// discard their HRESULT through PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E29AADB3-21A3-46A9-859B-5C820023BB26")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDynamicFocusEvents
    {
        /// <summary>
        /// Both methods share the (EventID, Data) signature and are told apart by DispId alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DynamicFocus_OnCanBeAppliedChanged(int EventID, int Data);

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DynamicFocus_IsOnChanged(int EventID, int Data);
    }

    /// <summary>
    /// Same dual collection shape as ICompartmentStates, with elements of type enEImagingMode.
    /// </summary>
    [System.Runtime.InteropServices.Guid("94F94089-EE4B-484E-BDBF-B22B86F7C49E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEImagingModes : System.Collections.IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM again. Foreach yields objects converted from VARIANTs, not typed
        /// enEImagingMode values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The default member at DispId 0, with no index range fixed by the signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        enEImagingMode this[[System.Runtime.InteropServices.In()] int index]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Foreach does not use Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        int Count
        {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The parameterized property is declared as its get_ accessor because C# cannot name it as
        /// a property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        enEImagingMode get_StateByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_IsStateMember([System.Runtime.InteropServices.InAttribute()] enEImagingMode State);

        /// <summary>
        /// Returns a BSTR retval that the marshaler copies and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_NameByState([System.Runtime.InteropServices.In] enEImagingMode State);
    }

    /// <summary>
    /// Same dual layout and slot order as IControlItemVacuumState, typed on enEImagingMode, with
    /// AvailableStates returning IEImagingModes.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50C57A4A-DB5C-4A31-96C9-8A9295BFA126")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IElectronBeamImagingModeControl
    {
        /// <summary>
        /// The default member, with both get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        enEImagingMode Value
        {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(0)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// An omitted CallType compiles to enCallTypeSynchronous at each call site.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTargetValue([System.Runtime.InteropServices.In] enEImagingMode State, [System.Runtime.InteropServices.In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);

        /// <summary>
        /// Getter-only. Changes go through SetTargetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        enEImagingMode TargetValue
        {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(3)]
        bool IsControllable
        {
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Wrapped as an IEImagingModes runtime callable wrapper through MarshalAs Interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        IEImagingModes AvailableStates
        {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Compiled under the name IsStateAllowed and indexed by a mode value, as in the vacuum
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IsStateAllowed")]
        [System.Runtime.InteropServices.DispId(5)]
        bool this[[System.Runtime.InteropServices.In()] enEImagingMode State]
        {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    #pragma warning restore 1591
}
