/*
 * Declares the managed event interfaces that the item interfaces inherit, one for each COM event
 * source, each listing the events a subscriber can attach to. ComEventInterface names the COM
 * source interface and a provider type. When a handler is added or removed through one of these
 * interfaces on a COM object, the runtime creates that provider for the object and forwards the
 * add or remove to it. Each provider's Finalize later disconnects its sinks from the connection
 * point. FHidden marks each interface as not for display in type library browsers, and
 * ComVisible(false) keeps it out of exported type libraries.
 */
using System.Runtime.InteropServices;

namespace Common3
{
    /// <summary>
    /// The boolean CP set carries value and controllable changes only. It declares no limits event,
    /// unlike the byte-vector, float, float-vector, integer and integer-vector sets.
    /// </summary>
    [ComEventInterface(typeof(IRendarioBooleanControlItemCPEvents), typeof(IRendarioBooleanControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioBooleanControlItemCPEvents_Event
    {
        /// <summary>
        /// Adding a handler here on a COM-backed item is redirected to
        /// IRendarioBooleanControlItemCPEvents_EventProvider, not sent to the item object itself.
        /// </summary>
        event IRendarioBooleanControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioBooleanControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// This general control-item set is inherited by the float CP interface. It is the only CP set
    /// here that includes OnSensitivityChanged.
    /// </summary>
    [ComEventInterface(typeof(IRendarioControlItemCPEvents), typeof(IRendarioControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioControlItemCPEvents_Event
    {
        event IRendarioControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IRendarioControlItemCPEvents_OnSensitivityChangedEventHandler OnSensitivityChanged;
    }

    /// <summary>
    /// This is the FCL counterpart of the boolean CP set. The event names are the same, but
    /// subscriptions go to IRendarioBooleanControlItem3FCLEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IRendarioBooleanControlItem3FCLEvents), typeof(IRendarioBooleanControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioBooleanControlItem3FCLEvents_Event
    {
        event IRendarioBooleanControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioBooleanControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// Both byte-vector variants declare the same three events but bind them to different provider
    /// types, so each variant's subscriptions are kept apart.
    /// </summary>
    [ComEventInterface(typeof(IRendarioByteVectorControlItemCPEvents), typeof(IRendarioByteVectorControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioByteVectorControlItemCPEvents_Event
    {
        event IRendarioByteVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioByteVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioByteVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// Subscriptions to these three float-vector FCL events go to
    /// IRendarioFloatVectorControlItem3FCLEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IRendarioFloatVectorControlItem3FCLEvents), typeof(IRendarioFloatVectorControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioFloatVectorControlItem3FCLEvents_Event
    {
        event IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// These events belong to CoRendarioInstrumentActionCP. They report progress and executing
    /// state rather than value or limit changes.
    /// </summary>
    [ComEventInterface(typeof(IRendarioInstrumentActionCPEvents), typeof(IRendarioInstrumentActionCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioInstrumentActionCPEvents_Event
    {
        event IRendarioInstrumentActionCPEvents_OnProgressEventHandler OnProgress;
        event IRendarioInstrumentActionCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioInstrumentActionCPEvents_OnExecutingChangedEventHandler OnExecutingChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioIntegerControlItemCPEvents_Event
    {
        event IRendarioIntegerControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioIntegerControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioIntegerControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// These integer FCL events are inherited by CoRendarioIntegerControlItemFCL, and their
    /// subscriptions go to IRendarioIntegerControlItem3FCLEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IRendarioIntegerControlItem3FCLEvents), typeof(IRendarioIntegerControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioIntegerControlItem3FCLEvents_Event
    {
        event IRendarioIntegerControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioIntegerControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioIntegerControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// These integer-vector CP events are inherited by CoRendarioIntegerVectorControlItemCP, and
    /// their subscriptions go to IRendarioIntegerVectorControlItemCPEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IRendarioIntegerVectorControlItemCPEvents), typeof(IRendarioIntegerVectorControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioIntegerVectorControlItemCPEvents_Event
    {
        event IRendarioIntegerVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioIntegerVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioIntegerVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    [ComEventInterface(typeof(IRendarioIntegerVectorControlItem3FCLEvents), typeof(IRendarioIntegerVectorControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioIntegerVectorControlItem3FCLEvents_Event
    {
        /// <summary>
        /// The handler types are written with the Common3 prefix, which binds them to the delegates
        /// of this namespace.
        /// </summary>
        event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// Object-list CP events use a parameterless OnListChanged handler, so a subscriber learns that
    /// the list changed but not how. OnControllableChanged passes a single int.
    /// </summary>
    [ComEventInterface(typeof(IRendarioObjectListControlItemCPEvents), typeof(IRendarioObjectListControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioObjectListControlItemCPEvents_Event
    {
        event IRendarioObjectListControlItemCPEvents_OnListChangedEventHandler OnListChanged;
        event IRendarioObjectListControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// This interface declares no events and names no provider, so
    /// CoRendarioObjectListControlItemFCL gains no events to subscribe to from it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioObjectListControlItem3FCLEvents_Event
    {
    }

    /// <summary>
    /// The state CP set is the only one here with OnStateStatusChanged, whose handler receives an
    /// int and an enumRendarioCIStateStatus.
    /// </summary>
    [ComEventInterface(typeof(IRendarioStateControlItemCPEvents), typeof(IRendarioStateControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioStateControlItemCPEvents_Event
    {
        event IRendarioStateControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler OnStateStatusChanged;
    }

    /// <summary>
    /// The string FCL events each pass two ints. The string CP OnValueChanged instead passes an
    /// enumRendarioCIValue and the string itself.
    /// </summary>
    [ComEventInterface(typeof(IRendarioStringControlItem3FCLEvents), typeof(IRendarioStringControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioStringControlItem3FCLEvents_Event
    {
        event IRendarioStringControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioStringControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// Like the object-list FCL interface, this one is empty and names no provider, so
    /// CoRendarioStateControlItemFCL offers no events through it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioStateControlItem3FCLEvents_Event
    {
    }

    /// <summary>
    /// These variant CP events, value, controllable and limits, are inherited by
    /// CoRendarioVariantControlItemCP.
    /// </summary>
    [ComEventInterface(typeof(IRendarioVariantControlItemCPEvents), typeof(IRendarioVariantControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioVariantControlItemCPEvents_Event
    {
        event IRendarioVariantControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioVariantControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioVariantControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// All three variant FCL events, the limits event included, use the two-int handler types.
    /// </summary>
    [ComEventInterface(typeof(IRendarioVariantControlItem3FCLEvents), typeof(IRendarioVariantControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioVariantControlItem3FCLEvents_Event
    {
        event IRendarioVariantControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioVariantControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioVariantControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// Like the boolean CP pair, the string CP set has no limits event.
    /// </summary>
    [ComEventInterface(typeof(IRendarioStringControlItemCPEvents), typeof(IRendarioStringControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioStringControlItemCPEvents_Event
    {
        event IRendarioStringControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// Subscriptions made through CoRendarioFloatVectorControlItemCP to these three events reach
    /// IRendarioFloatVectorControlItemCPEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IRendarioFloatVectorControlItemCPEvents), typeof(IRendarioFloatVectorControlItemCPEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioFloatVectorControlItemCPEvents_Event
    {
        event IRendarioFloatVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioFloatVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioFloatVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// This is the FCL form of the general set, inherited by CoRendarioFloatControlItemFCL. Like
    /// the CP form, it includes OnSensitivityChanged.
    /// </summary>
    [ComEventInterface(typeof(IRendarioControlItemFCLEvents), typeof(IRendarioControlItemFCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioControlItemFCLEvents_Event
    {
        event IRendarioControlItemFCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioControlItemFCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler OnSensitivityChanged;
    }

    /// <summary>
    /// Subscriptions to these byte-vector FCL events go to
    /// IRendarioByteVectorControlItem3FCLEvents_EventProvider, whose Finalize disconnects them.
    /// </summary>
    [ComEventInterface(typeof(IRendarioByteVectorControlItem3FCLEvents), typeof(IRendarioByteVectorControlItem3FCLEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRendarioByteVectorControlItem3FCLEvents_Event
    {
        event IRendarioByteVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        event IRendarioByteVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRendarioByteVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }
}
