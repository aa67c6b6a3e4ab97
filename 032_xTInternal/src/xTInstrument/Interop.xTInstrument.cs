/*
 * Declares managed views of COM interfaces, event-sink interfaces and handler delegates so .NET
 * code can drive instrument components through runtime-callable wrappers. Every method is marked
 * InternalCall on a ComImport interface, so none has a managed body: the runtime forwards each
 * call to the COM object, marshals the arguments and turns a failing HRESULT into an exception.
 * The three state collections share one shape: a COM enumerator, a default indexer, a count and
 * lookups between enum values and names. Callers implement the event interfaces, and the delegates
 * mirror the signatures of those event methods.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any type library exported from the assembly;
    /// the changed value arrives as a plain int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// InterfaceType 1 binds through the IUnknown vtable only, so the methods are called by slot in
    /// declaration order; reordering or inserting members would call the wrong native function.
    /// </summary>
    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("2256869E-D656-415C-84B6-0AAD65137547")]
    public interface IExchangeDevice
    {
        /// <summary>
        /// The BSTR returned by the COM object is turned into a managed string by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        ExchangeDeviceState GetState();
    }

    /// <summary>
    /// Without an InterfaceType attribute the interface is treated as dual, so both the vtable
    /// order and the DispIds must match the COM definition.
    /// </summary>
    [ComImport, Guid("FEE58E55-0096-4125-8C32-F2B83DDBB2D8"), TypeLibType((short) 0x1040)]
    public interface IExchangeDevices : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// No managed range check happens here; any rejection of ExchangeDeviceIndex comes back
        /// from the COM object as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        IExchangeDevice get_ItemByIndex([In] int ExchangeDeviceIndex);
    }

    [ComImport, Guid("EDF01F87-B98E-4382-9BBA-17ED2C653DAF"), TypeLibType((short) 0x1040)]
    public interface IExchangePosition
    {
        /// <summary>
        /// The struct is passed by pointer, and [In] marks it as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Set([In] int Index, [In] ref ExchangePosition ExchangePosition);
        /// <summary>
        /// The COM object fills the struct for the given Index, and the value reaches the caller's
        /// variable on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Get([In] int Index, out ExchangePosition ExchangePosition);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("B2653355-8A0D-427E-9D5C-635EF38D4A22")]
    public interface IExternalModeSettings
    {
        /// <summary>
        /// All three dimensions come back through out parameters in one call, so width, height and
        /// depth are read together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetResolution(out int Width, out int Height, out int Depth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SetResolution([In] int Width, [In] int Height, [In] int Depth);
    }

    /// <summary>
    /// InterfaceType 2 makes this dispatch-only: the COM source calls it through IDispatch by
    /// DispId, so each DispId must stay as declared, while member order does not matter.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("B786F041-E8B1-4FA0-B232-CED39E3CFDDA"), InterfaceType((short) 2)]
    public interface IExternalModeSettingsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnResolutionChanged([In] int Width, [In] int Height, [In] int Depth);
    }

    /// <summary>
    /// The parameter list matches OnResolutionChanged, so a handler of this type can be wired to
    /// that event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExternalModeSettingsEvents_OnResolutionChangedEventHandler([In] int Width, [In] int Height, [In] int Depth);

    [ComImport, TypeLibType((short) 0x1040), Guid("12241261-4E5F-4C07-B07B-59137ABAB54D")]
    public interface IFegForcedStartTypes : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is the dispatch default member, so late-bound callers can index the collection
        /// directly.
        /// </summary>
        [DispId(0)]
        enFegForcedStartType this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        /// <summary>
        /// Count together with the indexer allows a for loop as an alternative to the enumerator.
        /// </summary>
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// Resolves a name to its enum value; what happens for an unknown name is up to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        enFegForcedStartType get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] enFegForcedStartType State);
        /// <summary>
        /// The reverse of get_StateByName: it maps an enum value back to its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegForcedStartType State);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("22C75D1F-377A-4E8E-9E83-C89E92CC158E")]
    public interface IFegSourceModes : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Follows the same indexer, count and lookup pattern as IFegForcedStartTypes, typed to
        /// enFegSourceMode.
        /// </summary>
        [DispId(0)]
        enFegSourceMode this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        enFegSourceMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] enFegSourceMode State);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegSourceMode State);
    }

    [ComImport, Guid("FC4802DA-5436-48CE-A933-01551CBF08BE"), TypeLibType((short) 0x1040)]
    public interface IFegStateMachineStates : IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Follows the same collection pattern, typed to enFegStateMachineState.
        /// </summary>
        [DispId(0)]
        enFegStateMachineState this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        enFegStateMachineState get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] enFegStateMachineState State);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enFegStateMachineState State);
    }

    /// <summary>
    /// Like IExchangeDevice, this is IUnknown-only, so the vtable order of these two methods is
    /// fixed.
    /// </summary>
    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("3F856E0E-0AF6-467A-A492-43F1B9EEF652")]
    public interface IFibGunControl
    {
        /// <summary>
        /// The state is passed as a raw int rather than as an enum type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateSynchronously([In] int State);
        /// <summary>
        /// Converts an error code, such as one delivered by OnErrorChanged, into text returned
        /// through the out BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetErrorText([In] int Error, [MarshalAs(UnmanagedType.BStr)] out string psErrorText);
    }

    /// <summary>
    /// DefaultMember names OnStateChanged because that method carries DispId 0.
    /// </summary>
    [Guid("B2F058CC-207E-4057-BAC7-C83A0DA5804F"), ComImport, DefaultMember("OnStateChanged"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface IFibGunControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        void OnStateChanged([In] int State);
        /// <summary>
        /// It carries no arguments, so the event only signals that a change happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnMaintainWindowStatusChanged();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnErrorChanged([In] int Error);
    }

    /// <summary>
    /// Each of the three delegates matches the signature of one IFibGunControlEvents method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnErrorChangedEventHandler([In] int Error);
    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnMaintainWindowStatusChangedEventHandler();
    [ComVisible(false)]
    public delegate void IFibGunControlEvents_OnStateChangedEventHandler([In] int State);

    [Guid("30273279-1DB4-4AFB-8DEE-E13CD42F4A98"), ComImport, TypeLibType((short) 0x1040)]
    public interface IFibGunControlStateControl
    {
        /// <summary>
        /// CallType defaults to enCallTypeSynchronous, and the compiler copies that default into
        /// each calling assembly, so changing it here reaches a caller only after that caller is
        /// rebuilt.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] enFibGunControlState State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }
}
