/*
 * Declares the COM interfaces through which managed code reaches unmanaged components for user
 * levels, compartment state, boolean orb state, wafer load-lock transfer and boolean restrictions,
 * along with dispatch event interfaces and delegates for their callbacks. No method here has a
 * managed body. Each is marked InternalCall with runtime code type on a ComImport interface, so
 * the runtime's COM interop forwards every call to the wrapped COM object. Strings cross as BSTR
 * and string lists as SAFEARRAYs of BSTR. For methods without PreserveSig, a failing HRESULT
 * surfaces as a COMException, and the declared return value maps to the native out-retval
 * parameter. For IUnknown-based interfaces the declaration order fixes each method's vtable slot,
 * so members must not be reordered or inserted; dispatch interfaces bind by DispId instead.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// User Data Event interface.
    /// </summary>
    [ComImport, Guid("51D7F25F-F3B2-4D41-B32C-3CF29DA6052F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvUserDataEvents
    {
        /// <summary>
        /// The sender invokes this through IDispatch by DispId 1, so the DispId, not the name or
        /// position, must match the id the sender uses; PreserveSig keeps the void signature
        /// exactly as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void OnUserDataChanged(int nEventID, int nData);
        /// <summary>
        /// Same two int arguments as OnUserDataChanged but bound to DispId 2; its managed
        /// counterpart is the OnUserDataInvalid delegate below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
        void OnUserDataInvalid(int nEventID, int nData);
    }

    /// <summary>
    /// User Manager.
    /// </summary>
    [ComImport, Guid("0E6CCA8C-8070-4253-B28B-33CEC87E292A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvUserManager
    {
        /// <summary>
        /// Maps a user level given as text to its numeric level; the uint is the native out-retval
        /// value, and a failing HRESULT throws instead of returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint TranslateUserLevelString(/*[In]*/ [In, MarshalAs(UnmanagedType.BStr)] string UserLevelString);
        /// <summary>
        /// Reverse of TranslateUserLevelString: a numeric level goes in and a BSTR comes back,
        /// which the marshaller turns into a managed string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string TranslateUserLevelLong(/*[In]*/ [In] uint UserLevel);
        /// <summary>
        /// Needs both name and password, returns the numeric level and writes the SID into UserSID;
        /// read the out string only after the call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetUserLevel(/*[In]*/ [In, MarshalAs(UnmanagedType.BStr)] string UserName, /*[In]*/ [In, MarshalAs(UnmanagedType.BStr)] string Password, /*[Out]*/ [MarshalAs(UnmanagedType.BStr)] out string UserSID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegKeyName(/*[In]*/ [In, MarshalAs(UnmanagedType.BStr)] string UserName, /*[In]*/ [In] uint UserLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetHintID(/*[In]*/ [In] uint UserLevel);
        /// <summary>
        /// Looks up the SID from the name alone, whereas GetUserLevel also takes the password.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserSID(/*[In]*/ [In, MarshalAs(UnmanagedType.BStr)] string UserName);
    }
    /// <summary>
    /// User Manager Event interface.
    /// </summary>
    [ComImport, Guid("57E348E4-FF05-40A0-A02D-C8CF6413F722"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvUserManagerEvents
    {
        /// <summary>
        /// The only event of the user manager sink, dispatched by DispId 1 with the same two ints
        /// as the user data events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void EvYourEvent(int nEventID, int nData);
    }

    /// <summary>
    /// Compartment state change events interface.
    /// </summary>
    [ComImport, Guid("E42EFCAC-334F-49A1-842F-23C2D13E8F64"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface ICompartmentStateEvents
    {
        /// <summary>
        /// Declares no InterfaceType, so the interop default of a dual interface applies and both
        /// the vtable order and the dispatch binding matter. This event reports the current state,
        /// while OnTargetValueChanged reports the requested one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In] enCompartmentState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] enCompartmentState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFinished();
        /// <summary>
        /// Controllable arrives here as an int, while ICompartmentState.IsControllable and
        /// OnAbortableChanged below use bool, which COM interop marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortableChanged([In] bool Value);
        /// <summary>
        /// Allowed and disallowed changes are separate events, each naming one state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateAllowedChanged([In] enCompartmentState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateDisallowedChanged([In] enCompartmentState State);
        /// <summary>
        /// MarshalAs Error passes the int as an HRESULT value, so a sink receives the raw failure
        /// code rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// Compartment state interface.
    /// </summary>
    [ComImport, Guid("5765DEAF-F451-4C7B-9DE1-90D9E002CA20"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICompartmentState
    {
        /// <summary>
        /// DispId 0 makes Value the default member for dispatch clients; the getter and setter
        /// share that id and differ only in the invoke kind.
        /// </summary>
        [DispId(0)]
        enCompartmentState Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In] set; }
        /// <summary>
        /// Omitting CallType passes enCallTypeSynchronous as the C# optional default, so
        /// SetTargetValue(s) asks for a synchronous change; TargetValue is read-only, so this
        /// method is the interface's only way to set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetTargetValue([In] enCompartmentState State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        [DispId(2)]
        enCompartmentState TargetValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }
        [DispId(3)]
        bool IsControllable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        /// <summary>
        /// Comes back as an interface pointer, so callers get a runtime callable wrapper around an
        /// ICompartmentStates object, not a managed collection.
        /// </summary>
        [DispId(4)]
        ICompartmentStates AvailableStates { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName exposes this indexer to COM as the property IsStateAllowed under DispId 5,
        /// while C# callers write state[someState]; changing the name changes what COM clients see.
        /// </summary>
        [IndexerName("IsStateAllowed"), DispId(5)]
        bool this[[In] enCompartmentState State] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; }
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM exposure; each mirrors the two-int
    /// signature of the sink method named in it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBhvUserManagerEvents_EvYourEventEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IBhvUserDataEvents_OnUserDataChangedEventHandler(int nEventID, int nData);
    [ComVisible(false)]
    public delegate void IBhvUserDataEvents_OnUserDataInvalidEventHandler(int nEventID, int nData);

    /// <summary>
    /// Boolean Orb State interface.
    /// </summary>
    [ComImport, Guid("ECBB8E0B-C606-45F9-9B80-F7EFA4D9F224"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBoolOrbState
    {
        /// <summary>
        /// Returns all five values through out ints in the same order that SetState accepts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out int target, out int actual, out int falseAllowed, out int trueAllowed, out int Controllable);
        /// <summary>
        /// All five parameters are int, so swapping two arguments still compiles but sets the wrong
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetState([In] int target, [In] int actual, [In] int falseAllowed, [In] int trueAllowed, [In] int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNewValue(out int NewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetResult([In] int result);
        /// <summary>
        /// Hands the object a COM interface pointer. Because OnChange carries no arguments, a
        /// receiver learns only that something changed and has to query, for example through
        /// GetState, for the values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterChangeReceiver([In, MarshalAs(UnmanagedType.Interface)] IChangeReceiver changeReceiver);
    }

    /// <summary>
    /// Change receiver interface.
    /// </summary>
    [ComImport, Guid("741B0F24-A8B3-4C8A-B3E1-43F18764D34D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IChangeReceiver
    {
        /// <summary>
        /// IUnknown-based and marked non-extensible, so OnChange is the only slot after the
        /// IUnknown methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChange();
    }

    /// <summary>
    /// Services for wafer loading and unloading and load lock coordination during the transfer.
    /// </summary>
    [ComImport, Guid("014B844F-D751-47C1-9FDD-62BA3428DE83"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvWaferLoadLockTransferRuleset
    {
        /// <summary>
        /// SetHolderSupport and GetHolderSupport exchange the same enTransferWaferHolderOption; the
        /// getter reports it through an out parameter rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetHolderSupport([In] enTransferWaferHolderOption enCurrentHolderFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetHolderSupport(out enTransferWaferHolderOption enCurrentHolderFeatures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetHolderID(out int lID);
        /// <summary>
        /// bHolderPresent is an int flag passed by value alongside the sample state and holder id;
        /// GetHolderID and GetSampleDetected read values back as out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetServiceHolderLoaded([In] int bHolderPresent, [In] enTransferWaferSamplePresent enNewSample, [In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSampleDetected(out int bSampleDetected);
        /// <summary>
        /// The error text arrives as an out BSTR, which the marshaller converts to a managed string
        /// and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMostRecentErrorText([MarshalAs(UnmanagedType.BStr)] out string errorText);
    }

    /// <summary>
    /// Boolean domain controller interface.
    /// </summary>
    [ComImport, Guid("D0F0DDD5-EE29-4FBD-8928-8B9EE749A7A5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBooleanDomainController : IController
    {
        /// <summary>
        /// GetEntityID and ResolveEntityID form a pair: a domain name maps to a uint id, and the id
        /// maps back to the name through an out BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint GetEntityID([MarshalAs(UnmanagedType.BStr)] string domain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResolveEntityID(uint entityID, [MarshalAs(UnmanagedType.BStr)] out string domain);
        /// <summary>
        /// Takes a restriction manager interface pointer together with the domain; the bool return
        /// marshals as VARIANT_BOOL by COM interop default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetEntityState([MarshalAs(UnmanagedType.Interface)] IRestrictionManager pManager, [MarshalAs(UnmanagedType.BStr)] string domain);
    }

    /// <summary>
    /// Restriction manager interface.
    /// </summary>
    [ComImport, Guid("82E81E8A-5A2B-470C-A4B9-EB16AA9C863F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBooleanRestrictionManager : IRestrictionManager
    {
        /// <summary>
        /// Returns the restriction system as an interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IRestrictionSystem GetSystem();
        /// <summary>
        /// Runtime ids here are int, while IBooleanDomainController uses uint entity ids;
        /// ResolveDomainRuntimeID maps an id back to its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDomainRuntimeID([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string ResolveDomainRuntimeID(int domainRuntimeID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetRestrictionRuntimeID([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Splits a restriction runtime id into its domain and restriction names through two out
        /// BSTRs, the reverse of GetRestrictionRuntimeID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResolveRestrictionRuntimeID(int restrictionRuntimeID, [MarshalAs(UnmanagedType.BStr)] out string domain, [MarshalAs(UnmanagedType.BStr)] out string restriction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDomainCount();
        /// <summary>
        /// The SAFEARRAY of BSTR arrives as a System.Array whose elements are strings;
        /// GetDomainCount reports the number without building the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        Array GetDomains();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetRestrictionCount([MarshalAs(UnmanagedType.BStr)] string domain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        Array GetRestrictions([MarshalAs(UnmanagedType.BStr)] string domain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetRestrictionSystemObjectType([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// [In, Out] ref copies the struct to the callee and back, so fields the callee sets become
        /// visible to the caller; ClearDomainDescriptor takes the same struct by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDomainDescriptor([MarshalAs(UnmanagedType.BStr)] string domain, [In, Out] ref DomainDescriptor desc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetDomainType([MarshalAs(UnmanagedType.BStr)] string domain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearDomainDescriptor(ref DomainDescriptor desc);
        /// <summary>
        /// Uses the same in-out struct handling as GetDomainDescriptor, keyed by both domain and
        /// restriction name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRestrictionDescriptor([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction, [In, Out] ref RestrictionDescriptor desc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetRestrictionType([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearRestrictionDescriptor(ref RestrictionDescriptor desc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsRestrictionActive([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
        /// <summary>
        /// Takes a Type string and a reason in addition to the names; CreateBooleanRestriction at
        /// the end of the interface omits Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type, [MarshalAs(UnmanagedType.BStr)] string reason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DestroyRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
        /// <summary>
        /// Beyond the two names, activation takes a denial motivation and an enabling action as
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ActivateRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction, [MarshalAs(UnmanagedType.BStr)] string denialMotivation, [MarshalAs(UnmanagedType.BStr)] string enablingAction);
        /// <summary>
        /// This and DeactivateAllOwnedRestrictions act on the whole domain rather than one
        /// restriction, and both return a SAFEARRAY of BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        Array ActivateAllOwnedRestrictions([MarshalAs(UnmanagedType.BStr)] string domain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeactivateRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        Array DeactivateAllOwnedRestrictions([MarshalAs(UnmanagedType.BStr)] string domain);
        /// <summary>
        /// Has no manager argument, unlike IBooleanDomainController.GetEntityState, because it is
        /// called on the manager itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetEntityState([MarshalAs(UnmanagedType.BStr)] string domain);
        /// <summary>
        /// restrictionsToIgnore goes in as a SAFEARRAY of BSTR, so pass a one-dimensional string
        /// array; for example, IsStateAllowed(d, true, new string[0], out deny) ignores nothing,
        /// and deny receives an array the callee builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsStateAllowed([MarshalAs(UnmanagedType.BStr)] string domain, bool State, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] Array restrictionsToIgnore, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array denyingRestrictions);
        /// <summary>
        /// Uses the same ignore and deny arrays as IsStateAllowed, but judges the move from
        /// sourceState to targetState rather than a single state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsTransitionAllowed([MarshalAs(UnmanagedType.BStr)] string domain, bool sourceState, bool targetState, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] Array restrictionsToIgnore, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array denyingRestrictions);
        /// <summary>
        /// Boolean form of GetRestrictionDescriptor, with the same in-out struct handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBooleanRestrictionDescriptor([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction, [In, Out] ref BooleanRestrictionDescriptor desc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBooleanRestrictionAllowedState([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
        /// <summary>
        /// Setter counterpart of GetBooleanRestrictionAllowedState for the same domain and
        /// restriction pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBooleanRestrictionAllowedState([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction, bool allowedState);
        /// <summary>
        /// Boolean form of CreateRestriction, without a Type argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateBooleanRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string reason);
    }

}
