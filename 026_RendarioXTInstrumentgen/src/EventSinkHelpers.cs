/*
 * Routes COM events from instrument objects to .NET delegates. Each event interface has one
 * delegate type per event, matching that event's parameters, and a sink helper class that
 * implements the interface. A helper holds one public delegate field per event plus an m_dwCookie
 * for its connection. When the COM source fires an event, it calls the matching helper method,
 * which forwards the arguments unchanged to that event's delegate field, or returns at once when
 * the field is null. The helpers' constructors are internal, and the providers in the event
 * providers file later unadvise each helper by its m_dwCookie.
 */
using System;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees; they are used only on the
    /// managed side of the sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnValueChangedEventHandler([In] enTemperatureStageHeatShieldCode State);

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnTargetValueChangedEventHandler([In] enTemperatureStageHeatShieldCode State);

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnControllableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnAbortableChangedEventHandler([In] bool Value);

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnStateAllowedChangedEventHandler([In] enTemperatureStageHeatShieldCode State);

    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnStateDisallowedChangedEventHandler([In] enTemperatureStageHeatShieldCode State);

    /// <summary>
    /// MarshalAs(UnmanagedType.Error) marks the int as an HRESULT, the same as the OnError
    /// declaration in the event interface, so the sink method and the delegate share one signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    /// <summary>
    /// The double underscore is the interface name, one separating underscore, and the event name
    /// _OnSynchronizedChanged; the field m__OnSynchronizedChangedDelegate follows the same pattern.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITemperatureStageHeatShieldCodeControlEvents__OnSynchronizedChangedEventHandler([In] int Value);

    /// <summary>
    /// Sink for the heat shield code control's events: the provider makes one per added handler and
    /// sets only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ITemperatureStageHeatShieldCodeControlEvents_SinkHelper : ITemperatureStageHeatShieldCodeControlEvents
    {
        /// <summary>
        /// The slots are public so the provider can set one directly after construction. Each
        /// slot's delegate takes the same parameters as the matching event method below.
        /// </summary>
        public ITemperatureStageHeatShieldCodeControlEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnFinishedEventHandler m_OnFinishedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnStateAllowedChangedEventHandler m_OnStateAllowedChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnStateDisallowedChangedEventHandler m_OnStateDisallowedChangedDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents_OnErrorEventHandler m_OnErrorDelegate;
        public ITemperatureStageHeatShieldCodeControlEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate;
        /// <summary>
        /// The connection cookie. The providers pass it to IConnectionPoint.Unadvise to disconnect
        /// exactly this helper, so it has to keep the value issued for this helper while it is
        /// connected.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Only the null test guards the call, with no try/catch around it. An exception thrown by
        /// the handler is not caught here and goes back into the COM call.
        /// </summary>
        public void OnValueChanged(enTemperatureStageHeatShieldCode State)
        {
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(State);
        }

        public void OnTargetValueChanged(enTemperatureStageHeatShieldCode State)
        {
            if (this.m_OnTargetValueChangedDelegate == null)
                return;
            this.m_OnTargetValueChangedDelegate(State);
        }

        public void OnFinished()
        {
            if (this.m_OnFinishedDelegate == null)
                return;
            this.m_OnFinishedDelegate();
        }

        public void OnControllableChanged(bool Value)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(Value);
        }

        public void OnAbortableChanged(bool Value)
        {
            if (this.m_OnAbortableChangedDelegate == null)
                return;
            this.m_OnAbortableChangedDelegate(Value);
        }

        public void OnStateAllowedChanged(enTemperatureStageHeatShieldCode State)
        {
            if (this.m_OnStateAllowedChangedDelegate == null)
                return;
            this.m_OnStateAllowedChangedDelegate(State);
        }

        public void OnStateDisallowedChanged(enTemperatureStageHeatShieldCode State)
        {
            if (this.m_OnStateDisallowedChangedDelegate == null)
                return;
            this.m_OnStateDisallowedChangedDelegate(State);
        }

        /// <summary>
        /// Error arrives as an HRESULT marshaled into an int and is handed on as it is; the sink
        /// doesn't interpret or translate it.
        /// </summary>
        public void OnError(int Error)
        {
            if (this.m_OnErrorDelegate == null)
                return;
            this.m_OnErrorDelegate(Error);
        }

        /// <summary>
        /// Unlike the other events here, this one carries a plain int rather than the heat shield
        /// enum or a bool.
        /// </summary>
        public void _OnSynchronizedChanged(int Value)
        {
            if (this.m__OnSynchronizedChangedDelegate == null)
                return;
            this.m__OnSynchronizedChangedDelegate(Value);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. A new helper starts with
        /// every slot null and m_dwCookie at 0, so it ignores all events until a slot is set.
        /// </summary>
        internal ITemperatureStageHeatShieldCodeControlEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// The active stage's event interface: the provider connects to it by this Guid. Its one event
    /// tells that the active stage changed; a handler reads the new one from IActiveStage.
    /// </summary>
    [ComImport]
    [Guid("404BBAA9-3E9C-452F-A2C1-A13540A81880")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IActiveStageEvents
    {
        void ActiveStageChanged();
    }

    /// <summary>
    /// Has the same empty signature as ActiveStageChanged, so the sink calls it with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveStageEvents_ActiveStageChangedEventHandler();

    /// <summary>
    /// Sink for the active stage's events: the provider makes one per added handler and sets only that
    /// handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IActiveStageEvents_SinkHelper : IActiveStageEvents
    {
        /// <summary>
        /// A single slot, since the interface has one event; the cookie is kept for Unadvise, as in
        /// the other helpers.
        /// </summary>
        public IActiveStageEvents_ActiveStageChangedEventHandler m_ActiveStageChangedDelegate;
        public int m_dwCookie;

        public void ActiveStageChanged()
        {
            if (this.m_ActiveStageChangedDelegate == null)
                return;
            this.m_ActiveStageChangedDelegate();
        }

        internal IActiveStageEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// Sink for the color SEM EDS control's events: the provider makes one per added handler and sets
    /// only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IColorSemEDSControlEvents_SinkHelper : IColorSemEDSControlEvents
    {
        /// <summary>
        /// Each slot's delegate takes the same arguments as the matching method below, so the call
        /// forwards them without conversion.
        /// </summary>
        public IColorSemEDSControlEvents_ActiveColoringModeChangedEventHandler m_ActiveColoringModeChangedDelegate;
        public IColorSemEDSControlEvents_ResolutionChangedEventHandler m_ResolutionChangedDelegate;
        public int m_dwCookie;

        public void ActiveColoringModeChanged(enColoringMode Mode)
        {
            if (this.m_ActiveColoringModeChangedDelegate == null)
                return;
            this.m_ActiveColoringModeChangedDelegate(Mode);
        }

        /// <summary>
        /// Width and Height come together in one call. Example: a change to 1024 by 768 reaches the
        /// handler as (1024, 768), in that order.
        /// </summary>
        public void ResolutionChanged(Int32 Width, Int32 Height)
        {
            if (this.m_ResolutionChangedDelegate == null)
                return;
            this.m_ResolutionChangedDelegate(Width, Height);
        }

        internal IColorSemEDSControlEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// Sink for the EDS data source's events: the provider makes one per added handler and sets only
    /// that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEDSDataSourceEvents_SinkHelper : IEDSDataSourceEvents
    {
        /// <summary>
        /// Two of the three events carry no arguments; only StateChanged passes a value, an
        /// enEdsDataSourceState.
        /// </summary>
        public IEDSDataSourceEvents_SpectrumChangedEventHandler m_SpectrumChangedDelegate;
        public IEDSDataSourceEvents_StateChangedEventHandler m_StateChangedDelegate;
        public IEDSDataSourceEvents_OnResetEventHandler m_OnResetDelegate;
        public int m_dwCookie;

        public void SpectrumChanged()
        {
            if (this.m_SpectrumChangedDelegate == null)
                return;
            this.m_SpectrumChangedDelegate();
        }

        public void StateChanged(enEdsDataSourceState State)
        {
            if (this.m_StateChangedDelegate == null)
                return;
            this.m_StateChangedDelegate(State);
        }

        public void OnReset()
        {
            if (this.m_OnResetDelegate == null)
                return;
            this.m_OnResetDelegate();
        }

        internal IEDSDataSourceEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// Sink for the element quantification coloring mode's events: the provider makes one per added
    /// handler and sets only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IElementQuantificationColoringModeEvents_SinkHelper : IElementQuantificationColoringModeEvents
    {
        /// <summary>
        /// Both events here are parameterless. The handler learns only that the settings or the
        /// element phase to color mapping changed, not what changed.
        /// </summary>
        public IElementQuantificationColoringModeEvents_SettingsChangedEventHandler m_SettingsChangedDelegate;
        public IElementQuantificationColoringModeEvents_ActualElementPhaseToColorMappingChangedEventHandler m_ActualElementPhaseToColorMappingChangedDelegate;
        public int m_dwCookie;

        public void SettingsChanged()
        {
            if (this.m_SettingsChangedDelegate == null)
                return;
            this.m_SettingsChangedDelegate();
        }

        public void ActualElementPhaseToColorMappingChanged()
        {
            if (this.m_ActualElementPhaseToColorMappingChangedDelegate == null)
                return;
            this.m_ActualElementPhaseToColorMappingChangedDelegate();
        }

        internal IElementQuantificationColoringModeEvents_SinkHelper()
        {
        }
    }

    /// <summary>
    /// Sink for the EBV request state control's events: the provider makes one per added handler and
    /// sets only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVacuumEBVRequestStateControlEvents_SinkHelper : IVacuumEBVRequestStateControlEvents
    {
        /// <summary>
        /// Same nine slots as the heat shield helper, with enVacuumEBVRequestType as the state
        /// type. The fields and methods must match IVacuumEBVRequestStateControlEvents event for
        /// event.
        /// </summary>
        public IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler m_OnFinishedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler m_OnStateAllowedChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler m_OnStateDisallowedChangedDelegate;
        public IVacuumEBVRequestStateControlEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// OnValueChanged and OnTargetValueChanged take the same argument but fill separate slots,
        /// so a handler set for one never receives the other.
        /// </summary>
        public void OnValueChanged(enVacuumEBVRequestType State)
        {
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(State);
        }

        public void OnTargetValueChanged(enVacuumEBVRequestType State)
        {
            if (this.m_OnTargetValueChangedDelegate == null)
                return;
            this.m_OnTargetValueChangedDelegate(State);
        }

        public void OnFinished()
        {
            if (this.m_OnFinishedDelegate == null)
                return;
            this.m_OnFinishedDelegate();
        }

        public void OnControllableChanged(bool Value)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(Value);
        }

        public void OnAbortableChanged(bool Value)
        {
            if (this.m_OnAbortableChangedDelegate == null)
                return;
            this.m_OnAbortableChangedDelegate(Value);
        }

        public void OnStateAllowedChanged(enVacuumEBVRequestType State)
        {
            if (this.m_OnStateAllowedChangedDelegate == null)
                return;
            this.m_OnStateAllowedChangedDelegate(State);
        }

        public void OnStateDisallowedChanged(enVacuumEBVRequestType State)
        {
            if (this.m_OnStateDisallowedChangedDelegate == null)
                return;
            this.m_OnStateDisallowedChangedDelegate(State);
        }

        /// <summary>
        /// As in the heat shield sink, Error is the int form of an HRESULT and is passed through
        /// untouched.
        /// </summary>
        public void OnError(int Error)
        {
            if (this.m_OnErrorDelegate == null)
                return;
            this.m_OnErrorDelegate(Error);
        }

        public void _OnSynchronizedChanged(int Value)
        {
            if (this.m__OnSynchronizedChangedDelegate == null)
                return;
            this.m__OnSynchronizedChangedDelegate(Value);
        }

        /// <summary>
        /// A new instance has every slot null, so it forwards nothing until the provider fills a
        /// slot.
        /// </summary>
        internal IVacuumEBVRequestStateControlEvents_SinkHelper()
        {
        }
    }
}
