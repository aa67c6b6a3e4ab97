namespace Common3
{
    /// <summary>
    /// The events CoRendarioBooleanControlItemCPClass raises through
    /// IRendarioBooleanControlItemCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioBooleanControlItemCPClass
    {
        public virtual extern event IRendarioBooleanControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioBooleanControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events CoRendarioBooleanControlItemFCLClass raises through
    /// IRendarioBooleanControlItem3FCLEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioBooleanControlItemFCLClass
    {
        public virtual extern event IRendarioBooleanControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioBooleanControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events CoRendarioByteVectorControlItemCPClass raises through
    /// IRendarioByteVectorControlItemCPEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioByteVectorControlItemCPClass
    {
        public virtual extern event IRendarioByteVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioByteVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioByteVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioFloatVectorControlItemFCLClass raises through
    /// IRendarioFloatVectorControlItem3FCLEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioFloatVectorControlItemFCLClass
    {
        public virtual extern event IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioInstrumentActionCPClass raises through
    /// IRendarioInstrumentActionCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioInstrumentActionCPClass
    {
        public virtual extern event IRendarioInstrumentActionCPEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IRendarioInstrumentActionCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioInstrumentActionCPEvents_OnExecutingChangedEventHandler OnExecutingChanged;
    }

    /// <summary>
    /// The events CoRendarioIntegerControlItemCPClass raises through
    /// IRendarioIntegerControlItemCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioIntegerControlItemCPClass
    {
        public virtual extern event IRendarioIntegerControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioIntegerControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioIntegerControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioIntegerControlItemFCLClass raises through
    /// IRendarioIntegerControlItem3FCLEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioIntegerControlItemFCLClass
    {
        public virtual extern event IRendarioIntegerControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioIntegerControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioIntegerControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioIntegerVectorControlItemCPClass raises through
    /// IRendarioIntegerVectorControlItemCPEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioIntegerVectorControlItemCPClass
    {
        public virtual extern event IRendarioIntegerVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioIntegerVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioIntegerVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioIntegerVectorControlItemFCLClass raises through
    /// IRendarioIntegerVectorControlItem3FCLEvents_Event; the class lists the interface but shows none
    /// of its events.
    /// </summary>
    public partial class CoRendarioIntegerVectorControlItemFCLClass
    {
        public virtual extern event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioObjectListControlItemCPClass raises through
    /// IRendarioObjectListControlItemCPEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioObjectListControlItemCPClass
    {
        public virtual extern event IRendarioObjectListControlItemCPEvents_OnListChangedEventHandler OnListChanged;
        public virtual extern event IRendarioObjectListControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events CoRendarioStateControlItemCPClass raises through
    /// IRendarioStateControlItemCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioStateControlItemCPClass
    {
        public virtual extern event IRendarioStateControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler OnStateStatusChanged;
    }

    /// <summary>
    /// The events CoRendarioStringControlItemCPClass raises through
    /// IRendarioStringControlItemCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioStringControlItemCPClass
    {
        public virtual extern event IRendarioStringControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events CoRendarioStringControlItemFCLClass raises through
    /// IRendarioStringControlItem3FCLEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioStringControlItemFCLClass
    {
        public virtual extern event IRendarioStringControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioStringControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events CoRendarioVariantControlItemCPClass raises through
    /// IRendarioVariantControlItemCPEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioVariantControlItemCPClass
    {
        public virtual extern event IRendarioVariantControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioVariantControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioVariantControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioVariantControlItemFCLClass raises through
    /// IRendarioVariantControlItem3FCLEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class CoRendarioVariantControlItemFCLClass
    {
        public virtual extern event IRendarioVariantControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioVariantControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioVariantControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioFloatControlItemCPClass raises through IRendarioControlItemCPEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class CoRendarioFloatControlItemCPClass
    {
        public virtual extern event IRendarioControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IRendarioControlItemCPEvents_OnSensitivityChangedEventHandler OnSensitivityChanged;
    }

    /// <summary>
    /// The events CoRendarioFloatControlItemFCLClass raises through
    /// IRendarioControlItemFCLEvents_Event; the class lists the interface but shows none of its events.
    /// </summary>
    public partial class CoRendarioFloatControlItemFCLClass
    {
        public virtual extern event IRendarioControlItemFCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioControlItemFCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
        public virtual extern event IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler OnSensitivityChanged;
    }

    /// <summary>
    /// The events CoRendarioFloatVectorControlItemCPClass raises through
    /// IRendarioFloatVectorControlItemCPEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioFloatVectorControlItemCPClass
    {
        public virtual extern event IRendarioFloatVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioFloatVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioFloatVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }

    /// <summary>
    /// The events CoRendarioByteVectorControlItemFCLClass raises through
    /// IRendarioByteVectorControlItem3FCLEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class CoRendarioByteVectorControlItemFCLClass
    {
        public virtual extern event IRendarioByteVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRendarioByteVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRendarioByteVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged;
    }
}
