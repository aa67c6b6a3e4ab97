/*
 * Declares the managed event interfaces through which .NET code subscribes to callbacks from COM
 * objects. Each interface turns the methods of one outgoing COM source interface into C# events,
 * one event per callback. Each event is typed by its own delegate, named after the interface and
 * the callback. Every interface here is marked FHidden, so type-library browsers hide it, and
 * ComVisible(false), so it is not exported back to COM. A client casts a COM object to the
 * matching _Event interface and attaches handlers with +=. Three of these interfaces carry
 * ComEventInterface, which names their source interface and the provider class that implements
 * their add and remove accessors.
 */
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// Declares no events, so no handler can be attached through this interface even when an object
    /// is cast to it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemBooleanEvents_Event
    {
    }

    /// <summary>
    /// Also empty, so action callbacks have no event here to subscribe to.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActionEvents_Event
    {
    }

    /// <summary>
    /// Empty like the Boolean variant above, so float control items offer no subscribable event
    /// through this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFloatEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMementoEvents_Event
    {
        /// <summary>
        /// Handler type names follow one rule: the source interface IMementoEvents, an underscore,
        /// the callback OnMementoChanged, then EventHandler. Together these give
        /// IMementoEvents_OnMementoChangedEventHandler.
        /// </summary>
        event IMementoEvents_OnMementoChangedEventHandler OnMementoChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAlignmentProcedureEvents_Event
    {
        /// <summary>
        /// These are two independent events. A subscriber may attach to either or both, and each
        /// needs a handler of its own delegate type.
        /// </summary>
        event IAlignmentProcedureEvents_OnAllowedChangedEventHandler OnAllowedChanged;
        event IAlignmentProcedureEvents_OnCurrentStepChangedEventHandler OnCurrentStepChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAperturesEvents_Event
    {
        event IAperturesEvents_OnAperturesListChangedEventHandler OnAperturesListChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAutoIdleControlEvents_Event
    {
        /// <summary>
        /// OnGoingIdle and OnWentIdle are separate events, so a client tracking both must subscribe
        /// to each. Attaching to one does not deliver the other.
        /// </summary>
        event IAutoIdleControlEvents_OnGoingIdleEventHandler OnGoingIdle;
        event IAutoIdleControlEvents_OnWentIdleEventHandler OnWentIdle;
        /// <summary>
        /// The timer reset has its own event and handler type, apart from the two idle events
        /// above.
        /// </summary>
        event IAutoIdleControlEvents_OnTimerResetEventHandler OnTimerReset;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeamCurrentsEvents_Event
    {
        /// <summary>
        /// This is the only event declared here, so a subscriber to this interface has this one
        /// callback to hook.
        /// </summary>
        event IBeamCurrentsEvents_OnListChangedEventHandler OnListChanged;
    }

    /// <summary>
    /// ComEventInterface names IBeamTravelEvents as the COM source interface and
    /// IBeamTravelEvents_EventProvider as the class that implements this interface's add and remove
    /// accessors. As a result, += and -= on a COM object cast to this type are routed through that
    /// provider.
    /// </summary>
    [ComEventInterface(typeof(IBeamTravelEvents), typeof(IBeamTravelEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeamTravelEvents_Event
    {
        /// <summary>
        /// The provider class implements this interface. Adding, renaming or retyping any of these
        /// three events therefore requires matching changes in IBeamTravelEvents_EventProvider.
        /// </summary>
        event IBeamTravelEvents_OnBeamTravelStateChangedEventHandler OnBeamTravelStateChanged;
        event IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler OnBeamTravelControllableChanged;
        event IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler OnBeamTravelSightBeamChanged;
    }

    /// <summary>
    /// Empty, like IDetectorEvents in Declarations.cs, so no detector event can be hooked through
    /// it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDetectorEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibGunControlEvents_Event
    {
        /// <summary>
        /// State, maintain-window status and error changes each arrive on a separate event with its
        /// own handler type. A handler on one of them sees nothing from the other two.
        /// </summary>
        event IFibGunControlEvents_OnStateChangedEventHandler OnStateChanged;
        event IFibGunControlEvents_OnMaintainWindowStatusChangedEventHandler OnMaintainWindowStatusChanged;
        event IFibGunControlEvents_OnErrorChangedEventHandler OnErrorChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibHVModuleEvents_Event
    {
        /// <summary>
        /// There are four separate events here. A client watching both VSense and ISense needs two
        /// handlers, because each reading has its own event.
        /// </summary>
        event IFibHVModuleEvents_OnVSenseChangedEventHandler OnVSenseChanged;
        event IFibHVModuleEvents_OnISenseChangedEventHandler OnISenseChanged;
        event IFibHVModuleEvents_OnEnabledChangedEventHandler OnEnabledChanged;
        event IFibHVModuleEvents_OnPointChangedEventHandler OnPointChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConsumableListEvents_Event
    {
        /// <summary>
        /// A client keeping its own copy of this list needs the added, updated and retracted events
        /// together. Tick arrives on a fourth, separate event.
        /// </summary>
        event IConsumableListEvents_OnConsumableListEntryAddedEventHandler OnConsumableListEntryAdded;
        event IConsumableListEvents_OnConsumableListEntryUpdatedEventHandler OnConsumableListEntryUpdated;
        event IConsumableListEvents_OnConsumableListEntryRetractedEventHandler OnConsumableListEntryRetracted;
        event IConsumableListEvents_OnConsumableListEntryTickEventHandler OnConsumableListEntryTick;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibSourceHeatEvents_Event
    {
        /// <summary>
        /// Unlike most events in this file, its name has no On prefix, so its handler type is
        /// IFibSourceHeatEvents_HeatAlertEventHandler.
        /// </summary>
        event IFibSourceHeatEvents_HeatAlertEventHandler HeatAlert;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFullFrameSettingsEvents_Event
    {
        /// <summary>
        /// ILineModeSettingsEvents_Event and IExternalModeSettingsEvents_Event also declare an
        /// event named OnResolutionChanged, but with their own handler types. A delegate instance
        /// made for one of these interfaces therefore cannot be attached to another.
        /// </summary>
        event IFullFrameSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGISHeaterStateControlEvents_Event
    {
        /// <summary>
        /// These nine events form the state-control set that this file repeats for many devices.
        /// They cover value and target value changes, finish, controllable and abortable changes,
        /// allowed and disallowed state changes, error and synchronization. Each interface has its
        /// own delegate types, so delegate instances cannot be shared between interfaces even where
        /// the callbacks look alike.
        /// </summary>
        event IGISHeaterStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IGISHeaterStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IGISHeaterStateControlEvents_OnFinishedEventHandler OnFinished;
        event IGISHeaterStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IGISHeaterStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IGISHeaterStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IGISHeaterStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IGISHeaterStateControlEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// This event name begins with an underscore. Joining it to the interface name with the
        /// usual separator produces the double underscore in its handler type.
        /// </summary>
        event IGISHeaterStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGISNeedleStateControlEvents_Event
    {
        /// <summary>
        /// This is the same nine-event set as the heater control above. Attaching only to
        /// OnValueChanged misses target, permission and error changes, which arrive on their own
        /// events.
        /// </summary>
        event IGISNeedleStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IGISNeedleStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IGISNeedleStateControlEvents_OnFinishedEventHandler OnFinished;
        event IGISNeedleStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IGISNeedleStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IGISNeedleStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IGISNeedleStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IGISNeedleStateControlEvents_OnErrorEventHandler OnError;
        event IGISNeedleStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Empty, matching the empty IGISPort in Declarations.cs, so port events cannot be hooked
    /// through this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGISPortEvents_Event
    {
    }

    /// <summary>
    /// Empty as well, so holder notifications have no event to subscribe to here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IHolderEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface binds this interface to IPatternPolyLineEvents and its provider. As with
    /// the beam-travel interface, += and -= here go through IPatternPolyLineEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IPatternPolyLineEvents), typeof(IPatternPolyLineEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolyLineEvents_Event
    {
        /// <summary>
        /// OnError and OnStateChanged are the two events this provider implements. Changing either
        /// one here must be mirrored in the provider class.
        /// </summary>
        event IPatternPolyLineEvents_OnErrorEventHandler OnError;
        event IPatternPolyLineEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// This is the third interface with ComEventInterface. IPatternShapeEvents_EventProvider
    /// implements the add and remove accessors of its single event.
    /// </summary>
    [ComEventInterface(typeof(IPatternShapeEvents), typeof(IPatternShapeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternShapeEvents_Event
    {
        /// <summary>
        /// Only OnError is declared here, whereas the polyline, bitmap, circle and cleaning
        /// cross-section interfaces also declare OnStateChanged.
        /// </summary>
        event IPatternShapeEvents_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// Empty, so image data source events cannot be subscribed through it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IImageDataSourceEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPlaInsertTypeModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMessageListEvents_Event
    {
        /// <summary>
        /// Emptying the list arrives on its own event, separate from retraction. A client mirroring
        /// the list handles all three events to keep its copy in step.
        /// </summary>
        event IMessageListEvents_OnMessageListEntryAddedEventHandler OnMessageListEntryAdded;
        event IMessageListEvents_OnMessageListEntryRetractedEventHandler OnMessageListEntryRetracted;
        event IMessageListEvents_OnMessageListEmptiedEventHandler OnMessageListEmptied;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IManipulatorEvents_Event
    {
        /// <summary>
        /// Position, processing state and functionality state each have their own event and handler
        /// type.
        /// </summary>
        event IManipulatorEvents_OnPositionChangedEventHandler OnPositionChanged;
        event IManipulatorEvents_OnProcessingStateChangedEventHandler OnProcessingStateChanged;
        event IManipulatorEvents_OnFunctionalityStateChangedEventHandler OnFunctionalityStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMixParametersEvents_Event
    {
        /// <summary>
        /// Six events cover the mix type, the sources, the source ratio, the black color, the white
        /// color and the inverted flag. A client displaying a mix subscribes to each value it
        /// shows.
        /// </summary>
        event IMixParametersEvents_OnTypeChangedEventHandler OnTypeChanged;
        event IMixParametersEvents_OnSourcesChangedEventHandler OnSourcesChanged;
        event IMixParametersEvents_OnSourceRatioChangedEventHandler OnSourceRatioChanged;
        event IMixParametersEvents_OnSourceColorBlackChangedEventHandler OnSourceColorBlackChanged;
        event IMixParametersEvents_OnSourceColorWhiteChangedEventHandler OnSourceColorWhiteChanged;
        event IMixParametersEvents_OnSourceInvertedChangedEventHandler OnSourceInvertedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisGasEvents_Event
    {
        /// <summary>
        /// Temperature is reported as actual and target on separate events, with the maximum from a
        /// limit on a third. A display showing both actual and target needs two handlers.
        /// </summary>
        event IMultiGisGasEvents_OnStateChangedEventHandler OnStateChanged;
        event IMultiGisGasEvents_OnActualTemperatureChangedEventHandler OnActualTemperatureChanged;
        event IMultiGisGasEvents_OnTargetTemperatureChangedEventHandler OnTargetTemperatureChanged;
        event IMultiGisGasEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IMultiGisGasEvents_OnDutyCycleChangedEventHandler OnDutyCycleChanged;
        event IMultiGisGasEvents_OnMaxTemperatureFromLimitChangedEventHandler OnMaxTemperatureFromLimitChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisGasesEvents_Event
    {
        /// <summary>
        /// The plural gases interface has only state and gas-application events. Temperature and
        /// duty-cycle events are declared on IMultiGisGasEvents_Event.
        /// </summary>
        event IMultiGisGasesEvents_OnStateChangedEventHandler OnStateChanged;
        event IMultiGisGasesEvents_OnGasApplicationChangedEventHandler OnGasApplicationChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisNozzleEvents_Event
    {
        /// <summary>
        /// A single event, for the nozzle state.
        /// </summary>
        event IMultiGisNozzleEvents_OnNozzleStateChangedEventHandler OnNozzleStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableDeviceEvents_Event
    {
        /// <summary>
        /// Besides OnStateChanged there are two permission events. A client enabling insert and
        /// retract actions follows those two allowed events as well.
        /// </summary>
        event IRetractableDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        event IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        event IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisUnitEvents_Event
    {
        /// <summary>
        /// A single event covers the unit's gas settings.
        /// </summary>
        event IMultiGisUnitEvents_OnGasesSettingsChangedEventHandler OnGasesSettingsChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IManualExchangeDeviceEvents_Event
    {
        /// <summary>
        /// The exchange device's state, venting and pumping are three separate events.
        /// </summary>
        event IManualExchangeDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        event IManualExchangeDeviceEvents_OnVentStateChangedEventHandler OnVentStateChanged;
        event IManualExchangeDeviceEvents_OnPumpStateChangedEventHandler OnPumpStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INocEvents_Event
    {
        /// <summary>
        /// Working position and button state change independently, each on its own event.
        /// </summary>
        event INocEvents_OnNocWorkingPositionChangedEventHandler OnNocWorkingPositionChanged;
        event INocEvents_OnNocButtonStateChangedEventHandler OnNocButtonStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixGasEvents_Event
    {
        /// <summary>
        /// The gas interface and the nozzle interface below declare the same two event names. Their
        /// delegate types are distinct, so handler instances cannot be moved between them.
        /// </summary>
        event INanochemixGasEvents_OnStateChangedEventHandler OnStateChanged;
        event INanochemixGasEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixNozzleEvents_Event
    {
        event INanochemixNozzleEvents_OnStateChangedEventHandler OnStateChanged;
        event INanochemixNozzleEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixStatusEvents_Event
    {
        /// <summary>
        /// There are four status events: state, position, PID regulation state and pump pressure.
        /// </summary>
        event INanochemixStatusEvents_OnStateChangedEventHandler OnStateChanged;
        event INanochemixStatusEvents_OnPositionChangedEventHandler OnPositionChanged;
        event INanochemixStatusEvents_OnPIDRegulationStateChangedEventHandler OnPIDRegulationStateChanged;
        event INanochemixStatusEvents_OnPumpPressureChangedEventHandler OnPumpPressureChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterAreaCalculationEvents_Event
    {
        /// <summary>
        /// This and the other IParameter interfaces in this file each declare only OnValueChanged,
        /// and every one is typed by its own delegate. For instance, a delegate of
        /// IParameterAreaCalculationEvents_OnValueChangedEventHandler cannot be attached to the
        /// fill-style event.
        /// </summary>
        event IParameterAreaCalculationEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterAxesMask2Events_Event
    {
        event IParameterAxesMask2Events_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterCircularScanDirectionEvents_Event
    {
        /// <summary>
        /// Circular scan direction and circular scan type are separate parameters, each with its
        /// own event to hook.
        /// </summary>
        event IParameterCircularScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterCircularScanTypeEvents_Event
    {
        event IParameterCircularScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterDBBeamTypeEvents_Event
    {
        /// <summary>
        /// Typed as IParameterDBBeamTypeEvents_OnValueChangedEventHandler, while the
        /// IParameterDBBeamType interface in Declarations.cs is empty.
        /// </summary>
        event IParameterDBBeamTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterFillStyleEvents_Event
    {
        event IParameterFillStyleEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterMillModeEvents_Event
    {
        event IParameterMillModeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternBitmapEvents_Event
    {
        /// <summary>
        /// Bitmap patterns report errors and state changes on two events, the same pair as the
        /// circle and cleaning cross-section patterns below.
        /// </summary>
        event IPatternBitmapEvents_OnErrorEventHandler OnError;
        event IPatternBitmapEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterPolygonScanTypeEvents_Event
    {
        event IParameterPolygonScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternCircleEvents_Event
    {
        event IPatternCircleEvents_OnErrorEventHandler OnError;
        event IPatternCircleEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternCleaningCrossSectionEvents_Event
    {
        /// <summary>
        /// This is the same OnError and OnStateChanged pair. Line progress within a cleaning
        /// cross-section is reported by the pattern engine events, not here.
        /// </summary>
        event IPatternCleaningCrossSectionEvents_OnErrorEventHandler OnError;
        event IPatternCleaningCrossSectionEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternEngineEvents_Event
    {
        /// <summary>
        /// At twelve events, this is the largest set in this file. It covers overall state and
        /// progress, the active pattern, and pattern progress in two forms, one named Float. It
        /// also covers remaining and elapsed time, passes done, and cleaning cross-section line
        /// progress and forced line moves.
        /// </summary>
        event IPatternEngineEvents_OnStateChangedEventHandler OnStateChanged;
        event IPatternEngineEvents_OnProgressChangedEventHandler OnProgressChanged;
        event IPatternEngineEvents_OnActivePatternChangedEventHandler OnActivePatternChanged;
        event IPatternEngineEvents_OnPatternProgressChangedEventHandler OnPatternProgressChanged;
        event IPatternEngineEvents_OnRemainingTimeChangedEventHandler OnRemainingTimeChanged;
        /// <summary>
        /// Inter-line and intra-line progress are separate events, so following both kinds of
        /// progress needs two handlers.
        /// </summary>
        event IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler OnCleaningCrossSectionInterLineProgressChanged;
        event IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler OnCleaningCrossSectionIntraLineProgressChanged;
        /// <summary>
        /// Forced moves to the next line and to the previous line are distinct events, so a handler
        /// on one does not see the other.
        /// </summary>
        event IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler OnCleaningCrossSectionForcedToNextLine;
        event IPatternEngineEvents_OnElapsedTimeChangedEventHandler OnElapsedTimeChanged;
        event IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler OnCleaningCrossSectionForcedToPreviousLine;
        /// <summary>
        /// OnPatternProgressFloatChanged is separate from OnPatternProgressChanged, so a client may
        /// subscribe to either one. Each has its own handler type.
        /// </summary>
        event IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler OnPatternProgressFloatChanged;
        event IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler OnPatternPassesDoneChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterRCSScanMethodEvents_Event
    {
        event IParameterRCSScanMethodEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternEnginesEvents_Event
    {
        /// <summary>
        /// The plural engines interface has only a state event. Progress and timing come from
        /// IPatternEngineEvents_Event.
        /// </summary>
        event IPatternEnginesEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// Empty, so pattern groups expose nothing subscribable through this type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternGroupEvents_Event
    {
    }

    /// <summary>
    /// Empty like the group interface above.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternLineEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterRectangularScanDirectionEvents_Event
    {
        event IParameterRectangularScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterRectangularScanTypeEvents_Event
    {
        event IParameterRectangularScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterScanDirectionEvents_Event
    {
        /// <summary>
        /// IParameterScanDirection has its own event alongside the rectangular and circular
        /// direction parameters, and each of them uses a distinct handler type.
        /// </summary>
        event IParameterScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// Reduced-area settings declare no events. By contrast, the full-frame, line-mode and
    /// external-mode settings each declare OnResolutionChanged.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IReducedAreaSettingsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableDetectorEvents_Event
    {
        /// <summary>
        /// These are the same three events as IRetractableDeviceEvents_Event plus
        /// OnConnectedChanged. They use distinct delegate types, so the two interfaces cannot share
        /// handler instances.
        /// </summary>
        event IRetractableDetectorEvents_OnStateChangedEventHandler OnStateChanged;
        event IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        event IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
        event IRetractableDetectorEvents_OnConnectedChangedEventHandler OnConnectedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableStateControlEvents_Event
    {
        /// <summary>
        /// Retractable state control uses the nine-event state-control set. It is separate from the
        /// retractable device and detector interfaces above.
        /// </summary>
        event IRetractableStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IRetractableStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IRetractableStateControlEvents_OnFinishedEventHandler OnFinished;
        event IRetractableStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IRetractableStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IRetractableStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IRetractableStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IRetractableStateControlEvents_OnErrorEventHandler OnError;
        event IRetractableStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Empty, so specimen exchange events cannot be hooked here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISpecimenExchangeEvents_Event
    {
    }

    /// <summary>
    /// Empty, like ISession in Declarations.cs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISessionEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICPBeamEvents_Event
    {
        /// <summary>
        /// State changes and scan-patterning state changes arrive on separate events.
        /// </summary>
        event ICPBeamEvents_OnStateChangedEventHandler OnStateChanged;
        event ICPBeamEvents_OnScanPatterningStateChangedEventHandler OnScanPatterningStateChanged;
    }

    /// <summary>
    /// This interface and the two after it declare no events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISystemStatusEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IStemSampleHolderSelectorEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISpotModeSettingsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageStateControlEvents_Event
    {
        /// <summary>
        /// The temperature stage has three state controls, for the stage, its preference and
        /// humidity. Each has the full nine-event set with its own handler types.
        /// </summary>
        event ITemperatureStageStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event ITemperatureStageStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event ITemperatureStageStateControlEvents_OnFinishedEventHandler OnFinished;
        event ITemperatureStageStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event ITemperatureStageStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event ITemperatureStageStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event ITemperatureStageStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event ITemperatureStageStateControlEvents_OnErrorEventHandler OnError;
        event ITemperatureStageStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStagePreferenceStateControlEvents_Event
    {
        event ITemperatureStagePreferenceStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnFinishedEventHandler OnFinished;
        event ITemperatureStagePreferenceStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event ITemperatureStagePreferenceStateControlEvents_OnErrorEventHandler OnError;
        event ITemperatureStagePreferenceStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageHumidityStateControlEvents_Event
    {
        event ITemperatureStageHumidityStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event ITemperatureStageHumidityStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event ITemperatureStageHumidityStateControlEvents_OnFinishedEventHandler OnFinished;
        event ITemperatureStageHumidityStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event ITemperatureStageHumidityStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event ITemperatureStageHumidityStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event ITemperatureStageHumidityStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event ITemperatureStageHumidityStateControlEvents_OnErrorEventHandler OnError;
        event ITemperatureStageHumidityStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageProfileEvents_Event
    {
        /// <summary>
        /// Profile changes use this single event, apart from the three state controls above.
        /// </summary>
        event ITemperatureStageProfileEvents_OnTemperatureStageProfileChangedEventHandler OnTemperatureStageProfileChanged;
    }

    /// <summary>
    /// Empty, matching the empty ISidewinderLensModeControl in Declarations.cs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISidewinderLensModeControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IScanningEvents_Event
    {
        /// <summary>
        /// Scan pattern state, resolution, and whether resolution is controllable are three
        /// separate events. The resolution event here has a different type from the one in the
        /// settings interfaces.
        /// </summary>
        event IScanningEvents_OnScanPatternStateChangedEventHandler OnScanPatternStateChanged;
        event IScanningEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        event IScanningEvents_OnResolutionControllableChangedEventHandler OnResolutionControllableChanged;
    }

    /// <summary>
    /// This interface and the next two declare no events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElectronBeamLensModeControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElectronBeamBeamModeControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEBeamChargeNeutralizerEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibGunControlStateControlEvents_Event
    {
        /// <summary>
        /// This state-control interface carries the nine-event set, separate from the three direct
        /// events of IFibGunControlEvents_Event.
        /// </summary>
        event IFibGunControlStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IFibGunControlStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IFibGunControlStateControlEvents_OnFinishedEventHandler OnFinished;
        event IFibGunControlStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IFibGunControlStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IFibGunControlStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IFibGunControlStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IFibGunControlStateControlEvents_OnErrorEventHandler OnError;
        event IFibGunControlStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Empty. The heightmap and positioning event interfaces further down are empty too.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDBBeamPositioningEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IExternalModeSettingsEvents_Event
    {
        /// <summary>
        /// It shares the OnResolutionChanged name with the full-frame and line-mode settings but
        /// has its own handler type.
        /// </summary>
        event IExternalModeSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegForcedStartTypeEvents_Event
    {
        /// <summary>
        /// The three Feg interfaces and the generic mode interface each declare the nine-event set
        /// under their own names.
        /// </summary>
        event IControlItemFegForcedStartTypeEvents_OnValueChangedEventHandler OnValueChanged;
        event IControlItemFegForcedStartTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IControlItemFegForcedStartTypeEvents_OnFinishedEventHandler OnFinished;
        event IControlItemFegForcedStartTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IControlItemFegForcedStartTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IControlItemFegForcedStartTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IControlItemFegForcedStartTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IControlItemFegForcedStartTypeEvents_OnErrorEventHandler OnError;
        event IControlItemFegForcedStartTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegSourceModeEvents_Event
    {
        event IControlItemFegSourceModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IControlItemFegSourceModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IControlItemFegSourceModeEvents_OnFinishedEventHandler OnFinished;
        event IControlItemFegSourceModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IControlItemFegSourceModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IControlItemFegSourceModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IControlItemFegSourceModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IControlItemFegSourceModeEvents_OnErrorEventHandler OnError;
        event IControlItemFegSourceModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegStateMachineEvents_Event
    {
        event IControlItemFegStateMachineEvents_OnValueChangedEventHandler OnValueChanged;
        event IControlItemFegStateMachineEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IControlItemFegStateMachineEvents_OnFinishedEventHandler OnFinished;
        event IControlItemFegStateMachineEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IControlItemFegStateMachineEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IControlItemFegStateMachineEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IControlItemFegStateMachineEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IControlItemFegStateMachineEvents_OnErrorEventHandler OnError;
        event IControlItemFegStateMachineEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemGenericModeEvents_Event
    {
        /// <summary>
        /// Of these nine handler types, EventDelegates.cs declares four with an enGenericMode
        /// argument: OnValueChanged, OnTargetValueChanged, OnStateAllowedChanged and
        /// OnStateDisallowedChanged. It declares _OnSynchronizedChanged with an int argument.
        /// </summary>
        event IControlItemGenericModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IControlItemGenericModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IControlItemGenericModeEvents_OnFinishedEventHandler OnFinished;
        event IControlItemGenericModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IControlItemGenericModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IControlItemGenericModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IControlItemGenericModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IControlItemGenericModeEvents_OnErrorEventHandler OnError;
        event IControlItemGenericModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// This and the next three control-item interfaces declare no events, matching their empty
    /// counterparts in Declarations.cs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemPlasmaCleaningModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemPoleTipEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemScanModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemSemOpticalModeEvents_Event
    {
    }

    /// <summary>
    /// Empty like IDBHeightmap.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDBHeightmapEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILevelingStateControlEvents_Event
    {
        /// <summary>
        /// Leveling uses the nine-event state-control set.
        /// </summary>
        event ILevelingStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event ILevelingStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event ILevelingStateControlEvents_OnFinishedEventHandler OnFinished;
        event ILevelingStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event ILevelingStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event ILevelingStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event ILevelingStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event ILevelingStateControlEvents_OnErrorEventHandler OnError;
        event ILevelingStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILineModeSettingsEvents_Event
    {
        /// <summary>
        /// Line mode reports both resolution and position changes, whereas full-frame settings
        /// report only resolution.
        /// </summary>
        event ILineModeSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        event ILineModeSettingsEvents_OnPositionChangedEventHandler OnPositionChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILoadlockExchangeDeviceEvents_Event
    {
        /// <summary>
        /// The loadlock exchange device has only a state event. The manual exchange device also
        /// reports vent and pump state.
        /// </summary>
        event ILoadlockExchangeDeviceEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The pattern list, points, polygon, rectangle, regular cross-section and stream-file
    /// interfaces from here on declare no events. By contrast, the circle, bitmap and cleaning
    /// cross-section patterns do declare events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternListEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPointsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolygonEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRectangleEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRegularCrossSectionEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternStreamFileEvents_Event
    {
    }

    /// <summary>
    /// Empty, so positioning events cannot be subscribed through it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDBPositioningEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumIgpEvents_Event
    {
        /// <summary>
        /// Pressure band and pressure are separate events, so a client showing both handles each
        /// one.
        /// </summary>
        event IVacuumIgpEvents_OnStateChangedEventHandler OnStateChanged;
        event IVacuumIgpEvents_OnPressureBandChangedEventHandler OnPressureBandChanged;
        event IVacuumIgpEvents_OnPressureChangedEventHandler OnPressureChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumAutoFloodModeEvents_Event
    {
        /// <summary>
        /// Seven vacuum interfaces use the nine-event set: auto flood mode, mode, PLA type, purge
        /// gas type, bake-out mode, EBV request and gas type.
        /// </summary>
        event IVacuumAutoFloodModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumAutoFloodModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumAutoFloodModeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumAutoFloodModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumAutoFloodModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumAutoFloodModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumAutoFloodModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumAutoFloodModeEvents_OnErrorEventHandler OnError;
        event IVacuumAutoFloodModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumModeEvents_Event
    {
        event IVacuumModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumModeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumModeEvents_OnErrorEventHandler OnError;
        event IVacuumModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumOnOffDeviceEvents_Event
    {
        /// <summary>
        /// On/off devices report only state changes.
        /// </summary>
        event IVacuumOnOffDeviceEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumPLATypeEvents_Event
    {
        event IVacuumPLATypeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumPLATypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumPLATypeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumPLATypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumPLATypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumPLATypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumPLATypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumPLATypeEvents_OnErrorEventHandler OnError;
        event IVacuumPLATypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumPurgeGasTypeEvents_Event
    {
        event IVacuumPurgeGasTypeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumPurgeGasTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumPurgeGasTypeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumPurgeGasTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumPurgeGasTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumPurgeGasTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumPurgeGasTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumPurgeGasTypeEvents_OnErrorEventHandler OnError;
        event IVacuumPurgeGasTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumRoomEvents_Event
    {
        /// <summary>
        /// The room reports state, pressure and processing state as three events.
        /// </summary>
        event IVacuumRoomEvents_OnStateChangedEventHandler OnStateChanged;
        event IVacuumRoomEvents_OnPressureChangedEventHandler OnPressureChanged;
        event IVacuumRoomEvents_OnProcessingStateChangedEventHandler OnProcessingStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumBakeOutModeEvents_Event
    {
        event IVacuumBakeOutModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumBakeOutModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumBakeOutModeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumBakeOutModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumBakeOutModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumBakeOutModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumBakeOutModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumBakeOutModeEvents_OnErrorEventHandler OnError;
        event IVacuumBakeOutModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumRotaryPumpEvents_Event
    {
        /// <summary>
        /// Rotary pump speed mode and state are separate events.
        /// </summary>
        event IVacuumRotaryPumpEvents_OnSpeedModeChangedEventHandler OnSpeedModeChanged;
        event IVacuumRotaryPumpEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumSensorOnOffEvents_Event
    {
        event IVacuumSensorOnOffEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumTurboPumpEvents_Event
    {
        /// <summary>
        /// There are five turbo pump events. Speed percentage and the speed-ready signal arrive on
        /// separate events.
        /// </summary>
        event IVacuumTurboPumpEvents_OnSpeedPercentageChangedEventHandler OnSpeedPercentageChanged;
        event IVacuumTurboPumpEvents_OnFanStateModeChangedEventHandler OnFanStateModeChanged;
        event IVacuumTurboPumpEvents_OnStandbyModeChangedEventHandler OnStandbyModeChanged;
        event IVacuumTurboPumpEvents_OnSpeedReadySignalChangedEventHandler OnSpeedReadySignalChanged;
        event IVacuumTurboPumpEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumValveEvents_Event
    {
        /// <summary>
        /// Valve events are split into freezed-state changes and state changes.
        /// </summary>
        event IVacuumValveEvents_OnFreezedStateChangedEventHandler OnFreezedStateChanged;
        event IVacuumValveEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumEBVRequestStateControlEvents_Event
    {
        event IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler OnFinished;
        event IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumEBVRequestStateControlEvents_OnErrorEventHandler OnError;
        event IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumGasTypeEvents_Event
    {
        event IVacuumGasTypeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumGasTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumGasTypeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumGasTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumGasTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumGasTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumGasTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumGasTypeEvents_OnErrorEventHandler OnError;
        event IVacuumGasTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumGaugeEvents_Event
    {
        /// <summary>
        /// Gauges share the state, pressure band and pressure trio with IVacuumIgpEvents_Event,
        /// under distinct handler types.
        /// </summary>
        event IVacuumGaugeEvents_OnStateChangedEventHandler OnStateChanged;
        event IVacuumGaugeEvents_OnPressureBandChangedEventHandler OnPressureBandChanged;
        event IVacuumGaugeEvents_OnPressureChangedEventHandler OnPressureChanged;
    }
}
