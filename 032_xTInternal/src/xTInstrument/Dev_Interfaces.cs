/*
 * Declares the managed view of a COM server's instrument interfaces so that .NET code can call it
 * and receive its events. Interfaces marked ComImport are bound by GUID. The dual ones (control
 * items, the frame action, the consumable list and the probe) are called through their vtable or
 * by DispId. The IDispatch-only ones are source interfaces, whose methods the server invokes by
 * DispId to raise events. Each ComVisible(false) delegate repeats the parameter list of one event
 * method, so managed handlers can be typed per event. Nothing here holds state; correctness rests
 * entirely on GUIDs, DispIds and parameter types matching the server's type library.
 */
namespace xTInstrument
{
    using Common;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interface. Because it is IDispatch-only, the server calls each method by its
    /// DispId, so the ids, not the declaration order, must match the server. TypeLibType 0x1000 is
    /// the Dispatchable flag, while the dual interfaces below use 0x1040, which adds the Dual flag.
    /// </summary>
    [Guid("10E9AA35-BFAF-4273-A75C-73FF48D2C923"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    [ComImport]
    public interface IConsumableListEvents
    {
        /// <summary>
        /// Each of the four notifications carries only an int cookie. A handler that needs more
        /// than the cookie has to query for it, for example with IConsumableList.GetState, which
        /// takes an int cookie.
        /// </summary>
        [DispId(1)]
        void OnConsumableListEntryAdded([In] int Cookie);
        [DispId(2)]
        void OnConsumableListEntryUpdated([In] int Cookie);
        [DispId(3)]
        void OnConsumableListEntryRetracted([In] int Cookie);
        [DispId(4)]
        void OnConsumableListEntryTick([In] int Cookie);
    }

    /// <summary>
    /// Single-event source interface: the new state arrives as an enChargeNeutralizerState value,
    /// and DispId 1 is what the server dispatches on.
    /// </summary>
    [ComImport, Guid("9D949C6A-855F-4D9E-9325-D57D845053FC"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChargeNeutralizerEvents
    {
        [DispId(1)]
        void OnChargeNeutralizerStateChanged([In] enChargeNeutralizerState State);
    }

    /// <summary>
    /// Matches OnChargeNeutralizerStateChanged parameter for parameter. ComVisible(false) keeps the
    /// delegate out of anything exported to COM, so it is usable only from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IChargeNeutralizerEvents_OnChargeNeutralizerStateChangedEventHandler([In] enChargeNeutralizerState State);

    /// <summary>
    /// Each of the four consumable-list delegates takes the same int cookie as the matching
    /// IConsumableListEvents method. A handler whose parameter type differs will not bind to them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IConsumableListEvents_OnConsumableListEntryAddedEventHandler([In] int Cookie);

    [ComVisible(false)]
    public delegate void IConsumableListEvents_OnConsumableListEntryRetractedEventHandler([In] int Cookie);

    [ComVisible(false)]
    public delegate void IConsumableListEvents_OnConsumableListEntryTickEventHandler([In] int Cookie);

    [ComVisible(false)]
    public delegate void IConsumableListEvents_OnConsumableListEntryUpdatedEventHandler([In] int Cookie);

    /// <summary>
    /// In the Boolean control-item delegates, value, target, controllable and abortable changes
    /// arrive as bool. The finished event carries no argument, and errors arrive as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnAbortableChangedEventHandler([In] bool Abortable);

    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnControllableChangedEventHandler([In] bool Controllable);

    /// <summary>
    /// MarshalAs(UnmanagedType.Error) makes this int an HRESULT on the COM side. A handler
    /// therefore receives the raw status code, negative for failures, rather than an exception.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnTargetValueChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents_OnValueChangedEventHandler([In] bool Value);

    /// <summary>
    /// This delegate takes a bool, while the enum-based event interfaces below pass
    /// _OnSynchronizedChanged an int. Handlers for the two families are not interchangeable.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemBooleanEvents__OnSynchronizedChangedEventHandler([In] bool Synchronized);

    /// <summary>
    /// Dual control interface: with no InterfaceType attribute, the runtime default of dual
    /// applies. Its one method requests a new target state of enFegForcedStartType.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A7C081F8-E4EA-4746-AC30-4DE4E82F8F31")]
    public interface IControlItemFegForcedStartType
    {
        /// <summary>
        /// When the caller omits CallType, C# inserts enCallTypeSynchronous at the call site. Any
        /// other mode must be passed explicitly.
        /// </summary>
        [DispId(1)]
        void SetTargetValue([In] enFegForcedStartType enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Event source for the same control item. The DispIds run from 1 to 9 but are declared out of
    /// order; dispatch is by id, so the order is harmless. Changing any id stops the server's calls
    /// from reaching that method.
    /// </summary>
    [ComImport, Guid("8C6AC86E-D956-433E-937D-85AA857A2339"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface IControlItemFegForcedStartTypeEvents
    {
        /// <summary>
        /// OnValueChanged and OnTargetValueChanged both report an enFegForcedStartType, as do the
        /// allowed and disallowed notifications further down.
        /// </summary>
        [DispId(4)]
        void OnValueChanged([In] enFegForcedStartType State);
        [DispId(5)]
        void OnTargetValueChanged([In] enFegForcedStartType State);
        [DispId(9)]
        void OnFinished();
        [DispId(2)]
        void OnControllableChanged([In] bool Value);
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6)]
        void OnStateAllowedChanged([In] enFegForcedStartType State);
        [DispId(7)]
        void OnStateDisallowedChanged([In] enFegForcedStartType State);
        [DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        /// <summary>
        /// The leading underscore is part of the member name as dispatched.
        /// </summary>
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// The nine delegates from here mirror the nine IControlItemFegForcedStartTypeEvents methods
    /// one to one, with identical parameter types, including the HRESULT-marshalled error code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnStateAllowedChangedEventHandler([In] enFegForcedStartType State);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnStateDisallowedChangedEventHandler([In] enFegForcedStartType State);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnTargetValueChangedEventHandler([In] enFegForcedStartType State);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents_OnValueChangedEventHandler([In] enFegForcedStartType State);

    [ComVisible(false)]
    public delegate void IControlItemFegForcedStartTypeEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Same shape as the forced-start control interface, but its target is an enFegSourceMode. Only
    /// the GUID decides which server interface gets bound.
    /// </summary>
    [ComImport, Guid("1967B165-9B33-4445-A829-3C8AC94B7D44"), TypeLibType((short) 0x1040)]
    public interface IControlItemFegSourceMode
    {
        [DispId(1)]
        void SetTargetValue([In] enFegSourceMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Event source with the same nine DispIds as the forced-start events, differing only in the
    /// enum type carried by the state notifications.
    /// </summary>
    [Guid("560F0784-184E-4C4F-B413-E45D9D7D3A95"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000), ComImport]
    public interface IControlItemFegSourceModeEvents
    {
        [DispId(4)]
        void OnValueChanged([In] enFegSourceMode State);
        [DispId(5)]
        void OnTargetValueChanged([In] enFegSourceMode State);
        [DispId(9)]
        void OnFinished();
        [DispId(2)]
        void OnControllableChanged([In] bool Value);
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6)]
        void OnStateAllowedChanged([In] enFegSourceMode State);
        [DispId(7)]
        void OnStateDisallowedChanged([In] enFegSourceMode State);
        [DispId(8)]
        void OnError([MarshalAs(UnmanagedType.Error), In] int Error);
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// One delegate per IControlItemFegSourceModeEvents method, nine in all, with matching
    /// parameter types.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnStateAllowedChangedEventHandler([In] enFegSourceMode State);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnStateDisallowedChangedEventHandler([In] enFegSourceMode State);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnTargetValueChangedEventHandler([In] enFegSourceMode State);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents_OnValueChangedEventHandler([In] enFegSourceMode State);

    [ComVisible(false)]
    public delegate void IControlItemFegSourceModeEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Third single-method control interface of this shape, taking an enFegStateMachineState target
    /// and the same synchronous default.
    /// </summary>
    [ComImport, Guid("577FDFC2-F387-4E89-B92F-90B084AD5612"), TypeLibType((short) 0x1040)]
    public interface IControlItemFegStateMachine
    {
        [DispId(1)]
        void SetTargetValue([In] enFegStateMachineState enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Mirrors the other enum-based event interfaces DispId for DispId, with enFegStateMachineState
    /// as the state type.
    /// </summary>
    [Guid("43D817F5-71E2-4E49-B6A9-89D6B58DDF4C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000), ComImport]
    public interface IControlItemFegStateMachineEvents
    {
        [DispId(4)]
        void OnValueChanged([In] enFegStateMachineState State);
        [DispId(5)]
        void OnTargetValueChanged([In] enFegStateMachineState State);
        [DispId(9)]
        void OnFinished();
        [DispId(2)]
        void OnControllableChanged([In] bool Value);
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6)]
        void OnStateAllowedChanged([In] enFegStateMachineState State);
        [DispId(7)]
        void OnStateDisallowedChanged([In] enFegStateMachineState State);
        [DispId(8)]
        void OnError([MarshalAs(UnmanagedType.Error), In] int Error);
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// One delegate per IControlItemFegStateMachineEvents method, nine in all, including the
    /// int-typed _OnSynchronizedChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnStateAllowedChangedEventHandler([In] enFegStateMachineState State);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnStateDisallowedChangedEventHandler([In] enFegStateMachineState State);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnTargetValueChangedEventHandler([In] enFegStateMachineState State);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents_OnValueChangedEventHandler([In] enFegStateMachineState State);

    [ComVisible(false)]
    public delegate void IControlItemFegStateMachineEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// The Float control-item delegates carry double values. Besides value and target changes, they
    /// cover measured-value, hysteresis, sensitivity and limit notifications.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnAbortableChangedEventHandler([In] bool Abortable);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnControllableChangedEventHandler([In] bool Controllable);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnFinishedEventHandler();

    /// <summary>
    /// Both limits arrive in one call, so a handler sees the new minimum and maximum together
    /// rather than in two separate events.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnLogicalLimitsChangedEventHandler([In] double Minimum, [In] double Maximum);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnMeasuredValueChangedEventHandler([In] double Value);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnTargetValueChangedEventHandler([In] double pValue);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents_OnValueChangedEventHandler([In] double Value);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents__OnHysteresisChangedEventHandler([In] double Value);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents__OnSensitivityChangedEventHandler([In] double Value);

    [ComVisible(false)]
    public delegate void IControlItemFloatEvents__OnSynchronizedChangedEventHandler([In] bool Synchronized);

    /// <summary>
    /// Control interface for enGenericMode targets, with the same shape and CallType default as the
    /// other single-method control interfaces.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("0F2111FA-C04D-4E3E-BAB6-D86209597D43")]
    public interface IControlItemGenericMode
    {
        [DispId(1)]
        void SetTargetValue([In] enGenericMode enState, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
    }

    /// <summary>
    /// Event source with the same nine DispIds as the other enum-based event interfaces, carrying
    /// enGenericMode states.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("A262EB62-31ED-4BA1-A7C1-7FBF9972697F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IControlItemGenericModeEvents
    {
        [DispId(4)]
        void OnValueChanged([In] enGenericMode State);
        [DispId(5)]
        void OnTargetValueChanged([In] enGenericMode State);
        [DispId(9)]
        void OnFinished();
        [DispId(2)]
        void OnControllableChanged([In] bool Value);
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6)]
        void OnStateAllowedChanged([In] enGenericMode State);
        [DispId(7)]
        void OnStateDisallowedChanged([In] enGenericMode State);
        [DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    /// <summary>
    /// These mirror the abortable, controllable, error and finished events of
    /// IControlItemGenericModeEvents, with identical parameter types.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnFinishedEventHandler();

    /// <summary>
    /// Dual action interface. Its vtable slots follow member declaration order, so members must not
    /// be reordered or inserted unless the server's layout matches.
    /// </summary>
    [ComImport, Guid("6DEAE095-3F8D-404A-9FCF-B3DD772A42BA"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1040)]
    public interface ICompleteFrameAction : IAction
    {
        /// <summary>
        /// Start, Abort and Cancel use DispIds 1, 5 and 6. Unlike the control items, CallType has
        /// no default here, so every caller must pass it.
        /// </summary>
        [DispId(1)]
        void Start([In] enCallType CallType);
        [DispId(5)]
        void Abort();
        [DispId(6)]
        void Cancel();
        /// <summary>
        /// StartEx, at DispId 20, puts a FrameCount argument before the call type. A failing
        /// HRESULT from any of these calls is turned into an exception by the runtime.
        /// </summary>
        [DispId(20)]
        void StartEx([In] int FrameCount, [In] enCallType CallType);
    }

    /// <summary>
    /// Dual collection interface. Extending IEnumerable lets foreach run over it, and its entries
    /// are addressed by int cookies.
    /// </summary>
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A"), ComImport, TypeLibType((short) 0x1040), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConsumableList : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the server's IEnumVARIANT as an
        /// IEnumerator, and 'new' hides IEnumerable.GetEnumerator so that this COM-backed version
        /// is the one bound.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Path travels as a BSTR. The returned int is the value to pass as Cookie to SetState,
        /// GetState and Remove.
        /// </summary>
        [DispId(1610743811)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] enConsumableType TypeOfRecord);
        [DispId(1610743812)]
        void SetState([In] int Cookie, [In] enConsumableState State, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        /// <summary>
        /// All three results come back through out parameters in one call; Path and Description are
        /// BSTRs converted to managed strings.
        /// </summary>
        [DispId(1610743813)]
        void GetState([In] int Cookie, [MarshalAs(UnmanagedType.BStr)] out string Path, out enConsumableState enState, [MarshalAs(UnmanagedType.BStr)] out string Description);
        /// <summary>
        /// Takes a cookie of the kind Add returns.
        /// </summary>
        [DispId(1610743814)]
        void Remove([In] int Cookie);
    }

    /// <summary>
    /// Dual interface exposing one method, at DispId 4, bound by its GUID like the others.
    /// </summary>
    [ComImport, Guid("CC447577-BC53-44B7-90E8-A3226DCFE05F"), TypeLibType((short) 0x1040), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICapProbe
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure reported by the server reaches the
        /// caller only as an exception raised from the failing HRESULT.
        /// </summary>
        [DispId(4)]
        void ResetTrainedValues();
    }
}
