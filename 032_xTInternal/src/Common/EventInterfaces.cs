/*
 * Declares the event side of the Common objects: each _Event interface lists .NET events that a
 * caller subscribes to with += on a reference of the joined interface. FHidden keeps these
 * interfaces out of type library browsing, and ComVisible(false) keeps them from being exposed
 * back to COM. Three of them carry ComEventInterface, which names the COM source interface and the
 * provider class the runtime hands subscriptions to; those providers later unadvise their sinks at
 * the connection point. The rest only declare events, and some declare none.
 */
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Declares no events, so ControlItemBoolean, which joins it, has nothing to subscribe to;
    /// IControlItemFloatEvents_Event and IControlItemFloatPairEvents_Event are empty in the same
    /// way.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemBooleanEvents_Event
    {
    }

    /// <summary>
    /// These eleven events carry no ComEventInterface attribute, so nothing here names a provider
    /// to route their subscriptions.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActionEvents_Event
    {
        event IActionEvents_OnStateChangedEventHandler OnStateChanged;
        event IActionEvents_OnStartableChangedEventHandler OnStartableChanged;
        event IActionEvents_OnCancellableChangedEventHandler OnCancellableChanged;
        event IActionEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IActionEvents_OnTimeoutChangedEventHandler OnTimeoutChanged;
        event IActionEvents_OnProgressChangedEventHandler OnProgressChanged;
        event IActionEvents_OnFinishedEventHandler OnFinished;
        event IActionEvents_OnErrorEventHandler OnError;
        event IActionEvents_OnCancelledEventHandler OnCancelled;
        event IActionEvents_OnAbortedEventHandler OnAborted;
        event IActionEvents_OnSynchronizedChangedEventHandler OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFloatEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFloatPairEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConditionEvents_Event
    {
        event IConditionEvents_OnStateChangedEventHandler OnStateChanged;
        /// <summary>
        /// The member and handler names keep their leading underscores as declared, so a subscriber
        /// must use _OnSynchronizedChanged.
        /// </summary>
        event IConditionEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IHintEvents_Event
    {
        event IHintEvents_OnHintChangedEventHandler OnHintChanged;
    }

    /// <summary>
    /// The first type is the source interface IControlItemIntegerEvents, which
    /// IControlItemIntegerEvents_SinkHelper implements; the second is the provider whose Finalize
    /// unadvises those sinks by cookie.
    /// </summary>
    [ComEventInterface(typeof(IControlItemIntegerEvents), typeof(IControlItemIntegerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemIntegerEvents_Event
    {
        /// <summary>
        /// These eight events match the sink helper's eight delegate fields and methods one for
        /// one, so adding an event here needs a field and a method there too.
        /// </summary>
        event Common.IControlItemIntegerEvents_OnFinishedEventHandler OnFinished;
        event Common.IControlItemIntegerEvents_OnControllableChangedEventHandler OnControllableChanged;
        event Common.IControlItemIntegerEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event Common.IControlItemIntegerEvents_OnValueChangedEventHandler OnValueChanged;
        event Common.IControlItemIntegerEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event Common.IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler OnLogicalLimitsChanged;
        event Common.IControlItemIntegerEvents_OnErrorEventHandler OnError;
        event Common.IControlItemIntegerEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Its provider routes += and -= on these two events through explicit accessors to add_ and
    /// remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(IParameterBooleanEvents), typeof(IParameterBooleanEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterBooleanEvents_Event
    {
        event IParameterBooleanEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterBooleanEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// Each of the three events has an explicit accessor pair in
    /// IParameterIntegerEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IParameterIntegerEvents), typeof(IParameterIntegerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterIntegerEvents_Event
    {
        event IParameterIntegerEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterIntegerEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IParameterIntegerEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterFloatEvents_Event
    {
        event IParameterFloatEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterFloatEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IParameterFloatEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterStringEvents_Event
    {
        event IParameterStringEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterStringEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IInterfaceListEvents_Event
    {
        event IInterfaceListEvents_OnListChangedEventHandler OnListChanged;
        event IInterfaceListEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterFloatPairEvents_Event
    {
        event IParameterFloatPairEvents_OnValueChangedEventHandler OnValueChanged;
        event IParameterFloatPairEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        event IParameterFloatPairEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }
}
