namespace Common
{
    /// <summary>
    /// The events ActionClass raises through IActionEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class ActionClass
    {
        public virtual extern event IActionEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IActionEvents_OnStartableChangedEventHandler OnStartableChanged;
        public virtual extern event IActionEvents_OnCancellableChangedEventHandler OnCancellableChanged;
        public virtual extern event IActionEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IActionEvents_OnTimeoutChangedEventHandler OnTimeoutChanged;
        public virtual extern event IActionEvents_OnProgressChangedEventHandler OnProgressChanged;
        public virtual extern event IActionEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IActionEvents_OnErrorEventHandler OnError;
        public virtual extern event IActionEvents_OnCancelledEventHandler OnCancelled;
        public virtual extern event IActionEvents_OnAbortedEventHandler OnAborted;
        public virtual extern event IActionEvents_OnSynchronizedChangedEventHandler OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ConditionClass raises through IConditionEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ConditionClass
    {
        public virtual extern event IConditionEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IConditionEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ControlItemIntegerClass raises through IControlItemIntegerEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ControlItemIntegerClass
    {
        public virtual extern event Common.IControlItemIntegerEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event Common.IControlItemIntegerEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event Common.IControlItemIntegerEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event Common.IControlItemIntegerEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event Common.IControlItemIntegerEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event Common.IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler OnLogicalLimitsChanged;
        public virtual extern event Common.IControlItemIntegerEvents_OnErrorEventHandler OnError;
        public virtual extern event Common.IControlItemIntegerEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events HintClass raises through IHintEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class HintClass
    {
        public virtual extern event IHintEvents_OnHintChangedEventHandler OnHintChanged;
    }

    /// <summary>
    /// The events ParameterFloatClass raises through IParameterFloatEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ParameterFloatClass
    {
        public virtual extern event IParameterFloatEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IParameterFloatEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IParameterFloatEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// The events ParameterBooleanClass raises through IParameterBooleanEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class ParameterBooleanClass
    {
        public virtual extern event IParameterBooleanEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IParameterBooleanEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// The events ParameterStringClass raises through IParameterStringEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ParameterStringClass
    {
        public virtual extern event IParameterStringEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IParameterStringEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// The events InterfaceListClass raises through IInterfaceListEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class InterfaceListClass
    {
        public virtual extern event IInterfaceListEvents_OnListChangedEventHandler OnListChanged;
        public virtual extern event IInterfaceListEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events ParameterIntegerClass raises through IParameterIntegerEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class ParameterIntegerClass
    {
        public virtual extern event IParameterIntegerEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IParameterIntegerEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IParameterIntegerEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }

    /// <summary>
    /// The events ParameterFloatPairClass raises through IParameterFloatPairEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterFloatPairClass
    {
        public virtual extern event IParameterFloatPairEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IParameterFloatPairEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IParameterFloatPairEvents_OnAccessibleChangedEventHandler OnAccessibleChanged;
    }
}
