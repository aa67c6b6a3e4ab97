/*
 * Declares the managed event interfaces that let .NET code attach handlers to notifications from
 * COM objects, one interface per event source, with each event typed by its own handler delegate.
 * Every interface here is marked FHidden, which keeps it out of type-library browsing, and
 * ComVisible(false), which keeps it from being exposed to COM, so only managed callers use them.
 * Fifteen carry ComEventInterface, which names the COM source interface and the provider class the
 * runtime uses to carry out adding and removing handlers on the COM object's connection point. The
 * rest name no source or provider, and many declare no events at all. Several interfaces share
 * recurring shapes: a nine-event control group, a single OnValueChanged, or an OnError and
 * OnStateChanged pair.
 */
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Declares no events, so a reference of this type offers nothing to subscribe to. Like every
    /// interface in this namespace it carries both FHidden and ComVisible(false), so it is neither
    /// listed by type-library browsers nor exposed to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActionEvents_Event
    {
    }

    /// <summary>
    /// Names no COM source interface and no event provider, unlike the declarations further down
    /// that carry ComEventInterface, so nothing in this declaration ties its seven events to a
    /// connection point. It matches the bulk-stage device interface below except that it also has
    /// RodStateChanged.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICompustageDeviceEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, named from the interface prefix and the event
        /// name. So this StateChanged and the StateChanged on other interfaces are different types,
        /// even though they share a name.
        /// </summary>
        event ICompustageDeviceEvents_StateChangedEventHandler StateChanged;
        event ICompustageDeviceEvents_HomedAxesChangedEventHandler HomedAxesChanged;
        event ICompustageDeviceEvents_LockedAxesChangedEventHandler LockedAxesChanged;
        /// <summary>
        /// RodStateChanged is the one event here that the bulk-stage device interface lacks, so
        /// logic shared between the two device interfaces must handle it separately.
        /// </summary>
        event ICompustageDeviceEvents_RodStateChangedEventHandler RodStateChanged;
        event ICompustageDeviceEvents_HomeableAxesChangedEventHandler HomeableAxesChanged;
        /// <summary>
        /// HomingInProgressChanged and HomingProgressChanged are separate events with separate
        /// delegate types, so a subscriber that wants both must attach a handler to each one.
        /// </summary>
        event ICompustageDeviceEvents_HomingInProgressChangedEventHandler HomingInProgressChanged;
        event ICompustageDeviceEvents_HomingProgressChangedEventHandler HomingProgressChanged;
    }

    /// <summary>
    /// Groups three navigation notifications. As with the device interface above, no provider is
    /// named, and each event's handler signature is fixed by its own delegate type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICompustageNavigationEvents_Event
    {
        event ICompustageNavigationEvents_LinkingStateChangedEventHandler LinkingStateChanged;
        event ICompustageNavigationEvents_LinkingAllowedChangedEventHandler LinkingAllowedChanged;
        /// <summary>
        /// CompucentricFlipAllowedChanged sits beside LinkingAllowedChanged, but the two are
        /// unrelated types. A method can serve both only if its signature fits both delegate types,
        /// and then it has to be attached to each event separately.
        /// </summary>
        event ICompustageNavigationEvents_CompucentricFlipAllowedChangedEventHandler CompucentricFlipAllowedChanged;
    }

    /// <summary>
    /// Declares no events and names no provider, so it adds nothing beyond a type name that can
    /// appear in casts and type checks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConsumableListEvents_Event
    {
    }

    /// <summary>
    /// The ControlItem interfaces from here through the SemOpticalMode one all declare no events
    /// and carry no ComEventInterface attribute.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemDetectorModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemDetectorTypeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemExternalTransferStateEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegForcedStartTypeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegSourceModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFegStateMachineEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemGenericModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemHolderPresenceStateEvents_Event
    {
    }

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
    /// This is the first interface with ComEventInterface. The first argument is the COM source
    /// interface whose methods correspond to the events declared here. The second is the provider
    /// class that the runtime uses to implement adding and removing handlers against the COM
    /// object's connection point for that source.
    /// </summary>
    [ComEventInterface(typeof(IActiveStageEvents), typeof(IActiveStageEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveStageEvents_Event
    {
        /// <summary>
        /// This is the only event. Using += or -= on an IActiveStageEvents_Event reference goes
        /// through the provider named in the attribute, and the delegate type fixes the handler
        /// signature.
        /// </summary>
        event IActiveStageEvents_ActiveStageChangedEventHandler ActiveStageChanged;
    }

    /// <summary>
    /// The source interface is written with the xTInstrument prefix, so it resolves to that
    /// namespace regardless of any same-named type in scope. The interface names a provider but
    /// declares no events, so it offers nothing to subscribe to.
    /// </summary>
    [ComEventInterface(typeof(xTInstrument.IAutoIdleControlEvents), typeof(IAutoIdleControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAutoIdleControlEvents_Event
    {
    }

    /// <summary>
    /// Begins the ColorSem-related attributed interfaces. Its two events report changes to the
    /// active coloring mode and to resolution, and each is typed by its own delegate.
    /// </summary>
    [ComEventInterface(typeof(IColorSemEDSControlEvents), typeof(IColorSemEDSControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IColorSemEDSControlEvents_Event
    {
        event IColorSemEDSControlEvents_ActiveColoringModeChangedEventHandler ActiveColoringModeChanged;
        event IColorSemEDSControlEvents_ResolutionChangedEventHandler ResolutionChanged;
    }

    /// <summary>
    /// Manager-level interface with one event for the active context and one for the set of active
    /// engines, both routed through the provider in the attribute.
    /// </summary>
    [ComEventInterface(typeof(IColorSemManagerEvents), typeof(IColorSemManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IColorSemManagerEvents_Event
    {
        /// <summary>
        /// ActiveContextChanged here and ContextInvalidated on the context interface further down
        /// are declared on different interfaces. A subscriber therefore needs a reference of each
        /// type to attach to both.
        /// </summary>
        event IColorSemManagerEvents_ActiveContextChangedEventHandler ActiveContextChanged;
        event IColorSemManagerEvents_ActiveEnginesChangedEventHandler ActiveEnginesChanged;
    }

    /// <summary>
    /// Config interface for element-map coloring. It and the quantification config interface
    /// further down both declare AnalysisConfigChanged and ColorConfigChanged, but with distinct
    /// delegate types. A delegate instance built for one cannot be attached to the other, although
    /// one method with a fitting signature can be attached to both.
    /// </summary>
    [ComEventInterface(typeof(IElementMapColoringModeConfigEvents), typeof(IElementMapColoringModeConfigEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElementMapColoringModeConfigEvents_Event
    {
        event IElementMapColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged;
        event IElementMapColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged;
    }

    /// <summary>
    /// Mode-level counterpart for quantification coloring. Its SettingsChanged and the
    /// SettingsChanged on the element-map mode interface are again separate delegate types.
    /// </summary>
    [ComEventInterface(typeof(IElementQuantificationColoringModeEvents), typeof(IElementQuantificationColoringModeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElementQuantificationColoringModeEvents_Event
    {
        event IElementQuantificationColoringModeEvents_SettingsChangedEventHandler SettingsChanged;
        /// <summary>
        /// ActualElementPhaseToColorMappingChanged is separate from SettingsChanged, so a
        /// subscriber that mirrors both the settings and the mapping needs a handler on each.
        /// </summary>
        event IElementQuantificationColoringModeEvents_ActualElementPhaseToColorMappingChangedEventHandler ActualElementPhaseToColorMappingChanged;
    }

    /// <summary>
    /// Carries a source interface and a provider but, like the auto-idle interface, declares no
    /// events.
    /// </summary>
    [ComEventInterface(typeof(ISlicerAxisEvents), typeof(ISlicerAxisEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISlicerAxisEvents_Event
    {
    }

    /// <summary>
    /// First of the interfaces that share one nine-event group in the same order: value, target
    /// value, finished, controllable, abortable, state allowed, state disallowed, error and
    /// synchronized notifications. The group repeats on the vacuum gas-type, CP2, beam-mode,
    /// lens-mode, quick-flip socket, retractable state, both bake-out and flush-mode interfaces.
    /// </summary>
    [ComEventInterface(typeof(IVacuumEBVRequestStateControlEvents), typeof(IVacuumEBVRequestStateControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumEBVRequestStateControlEvents_Event
    {
        /// <summary>
        /// The same nine names recur on other interfaces with different delegate types. A class
        /// implementing two of these interfaces cannot expose both OnValueChanged members as one
        /// ordinary public event, so at least one needs explicit interface implementation.
        /// </summary>
        event IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        /// <summary>
        /// OnFinished is a separate event from OnValueChanged. A subscriber that reacts to the end
        /// of a change rather than to each value update attaches here.
        /// </summary>
        event IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler OnFinished;
        event IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumEBVRequestStateControlEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// The event name begins with an underscore. The delegate type name is the interface
        /// prefix, an underscore and the event name, which gives the double underscore, and code
        /// naming either must keep it exactly.
        /// </summary>
        event IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Same nine-event group as the EBV request interface above. The source interface is written
    /// with the xTInstrument prefix, which pins it to that namespace.
    /// </summary>
    [ComEventInterface(typeof(xTInstrument.IVacuumGasTypeEvents), typeof(IVacuumGasTypeEvents_EventProvider))]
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

    /// <summary>
    /// Declares no events and no provider, like the ControlItem interfaces above.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemFloatEvents_Event
    {
    }

    /// <summary>
    /// Begins a run of Parameter interfaces, through the RectangularScanDirection one, that each
    /// declare only OnValueChanged and name no provider. They differ only in the delegate type,
    /// which sets the handler signature.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterAreaCalculationEvents_Event
    {
        /// <summary>
        /// The only event. Unlike the control group's OnValueChanged, it has no
        /// OnTargetValueChanged or OnFinished beside it, so a subscriber sees value changes alone.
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
        /// Same single-event shape as its neighbours. These interfaces inherit from nothing here,
        /// so no common interface type lets one helper attach to all their OnValueChanged events at
        /// once.
        /// </summary>
        event IParameterDBBeamTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterEndpointAlgorithmTypeEvents_Event
    {
        event IParameterEndpointAlgorithmTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterEndpointSignalTypeEvents_Event
    {
        event IParameterEndpointSignalTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterEndpointTypeEvents_Event
    {
        event IParameterEndpointTypeEvents_OnValueChangedEventHandler OnValueChanged;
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
        /// <summary>
        /// Another single OnValueChanged interface, typed by its own delegate.
        /// </summary>
        event IParameterMillModeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterPolygonScanTypeEvents_Event
    {
        event IParameterPolygonScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterRCSScanMethodEvents_Event
    {
        event IParameterRCSScanMethodEvents_OnValueChangedEventHandler OnValueChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IParameterRectangularScanDirectionEvents_Event
    {
        event IParameterRectangularScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// Pattern interfaces start here. This one declares only OnError, while the rectangle,
    /// RegularCrossSection, stream-file, polyline and polygon interfaces declare OnError together
    /// with OnStateChanged.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternShapeEvents_Event
    {
        event IPatternShapeEvents_OnErrorEventHandler OnError;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRectangleEvents_Event
    {
        /// <summary>
        /// OnError and OnStateChanged are separate events, so code that tracks a pattern's state
        /// and also reports its errors must subscribe to both.
        /// </summary>
        event IPatternRectangleEvents_OnErrorEventHandler OnError;
        event IPatternRectangleEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternRegularCrossSectionEvents_Event
    {
        event IPatternRegularCrossSectionEvents_OnErrorEventHandler OnError;
        event IPatternRegularCrossSectionEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternStreamFileEvents_Event
    {
        event IPatternStreamFileEvents_OnErrorEventHandler OnError;
        event IPatternStreamFileEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// Collection-style events. Additions and removals are separate from X and Y position changes,
    /// and X and Y are separate events too, so keeping a mirrored list of points current needs
    /// handlers on all four.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPointsEvents_Event
    {
        event IPatternPointsEvents_OnAddedEventHandler OnAdded;
        event IPatternPointsEvents_OnRemovedEventHandler OnRemoved;
        event IPatternPointsEvents_OnPositionXChangedEventHandler OnPositionXChanged;
        event IPatternPointsEvents_OnPositionYChangedEventHandler OnPositionYChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPeriodicMeasurementEvents_Event
    {
        /// <summary>
        /// Single notification for measurement changes, with no provider named.
        /// </summary>
        event IPeriodicMeasurementEvents_OnMeasurementChangedEventHandler OnMeasurementChanged;
    }

    /// <summary>
    /// Declares no events and names no provider.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPositioning2Events_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolyLineEvents_Event
    {
        event IPatternPolyLineEvents_OnErrorEventHandler OnError;
        event IPatternPolyLineEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The only pattern interface that carries ComEventInterface. Its OnError and OnStateChanged go
    /// through the named provider.
    /// </summary>
    [ComEventInterface(typeof(IPatternPolygonEvents), typeof(IPatternPolygonEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IPatternPolygonEvents_Event
    {
        event IPatternPolygonEvents_OnErrorEventHandler OnError;
        event IPatternPolygonEvents_OnStateChangedEventHandler OnStateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDBBeamPositioningEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEBeamChargeNeutralizerEvents_Event
    {
    }

    /// <summary>
    /// Data-source interface with three events and a named provider. OnReset is separate from
    /// SpectrumChanged and StateChanged, so a subscriber that mirrors the source's data needs
    /// handlers for all three.
    /// </summary>
    [ComEventInterface(typeof(IEDSDataSourceEvents), typeof(IEDSDataSourceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IEDSDataSourceEvents_Event
    {
        event IEDSDataSourceEvents_SpectrumChangedEventHandler SpectrumChanged;
        event IEDSDataSourceEvents_StateChangedEventHandler StateChanged;
        event IEDSDataSourceEvents_OnResetEventHandler OnReset;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDetectorEvents_Event
    {
    }

    /// <summary>
    /// Another instance of the nine-event control group, in the same order as the vacuum request
    /// interface above.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElectronBeamAngleTypeForCP2ControlEvents_Event
    {
        event IElectronBeamAngleTypeForCP2ControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnFinishedEventHandler OnFinished;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IElectronBeamAngleTypeForCP2ControlEvents_OnErrorEventHandler OnError;
        event IElectronBeamAngleTypeForCP2ControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Nine-event control group again, with delegate names built from the BeamModeControl prefix.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElectronBeamBeamModeControlEvents_Event
    {
        event IElectronBeamBeamModeControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IElectronBeamBeamModeControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IElectronBeamBeamModeControlEvents_OnFinishedEventHandler OnFinished;
        event IElectronBeamBeamModeControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IElectronBeamBeamModeControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IElectronBeamBeamModeControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IElectronBeamBeamModeControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IElectronBeamBeamModeControlEvents_OnErrorEventHandler OnError;
        event IElectronBeamBeamModeControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Declares no events and names no provider.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICPBeamEvents_Event
    {
    }

    /// <summary>
    /// Same nine-event group as the beam-mode interface, with its own delegate types throughout.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElectronBeamLensModeControlEvents_Event
    {
        event IElectronBeamLensModeControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IElectronBeamLensModeControlEvents_OnFinishedEventHandler OnFinished;
        event IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IElectronBeamLensModeControlEvents_OnErrorEventHandler OnError;
        event IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Three config events, one more than the element-map config interface:
    /// SegmentationConfigChanged appears only here.
    /// </summary>
    [ComEventInterface(typeof(IElementQuantificationColoringModeConfigEvents), typeof(IElementQuantificationColoringModeConfigEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElementQuantificationColoringModeConfigEvents_Event
    {
        event IElementQuantificationColoringModeConfigEvents_SegmentationConfigChangedEventHandler SegmentationConfigChanged;
        event IElementQuantificationColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged;
        event IElementQuantificationColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged;
    }

    /// <summary>
    /// Mode-level element-map interface with only SettingsChanged, routed through the provider in
    /// the attribute.
    /// </summary>
    [ComEventInterface(typeof(IElementMapColoringModeEvents), typeof(IElementMapColoringModeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IElementMapColoringModeEvents_Event
    {
        event IElementMapColoringModeEvents_SettingsChangedEventHandler SettingsChanged;
    }

    /// <summary>
    /// Declares no events. Many of the unattributed interfaces that follow are likewise eventless
    /// and usable only as types.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IControlItemBooleanEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISessionEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IScanningEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISidewinderLensModeControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISightPositionEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISlicerStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISpecimenExchangeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISpecimenShapeStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISpotModeSettingsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAperturesEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAutomaticQuickFlipGridHolderControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveStageStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAutomaticQuickFlipHolderStateControlEvents_Event
    {
    }

    /// <summary>
    /// The nine-event control group once more. It is the only quick-flip interface with events,
    /// since the grid-holder and holder-state interfaces beside it declare none.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAutomaticQuickFlipSocketStateControlEvents_Event
    {
        event IAutomaticQuickFlipSocketStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnFinishedEventHandler OnFinished;
        event IAutomaticQuickFlipSocketStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IAutomaticQuickFlipSocketStateControlEvents_OnErrorEventHandler OnError;
        event IAutomaticQuickFlipSocketStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Single OnListChanged event. Whatever the handler receives is fixed by its delegate type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeamCurrentsEvents_Event
    {
        event IBeamCurrentsEvents_OnListChangedEventHandler OnListChanged;
    }

    /// <summary>
    /// Three events: one for parameter changes and a separate start and stop pair for scanning,
    /// each with its own delegate type.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeamOnEdgeEvents_Event
    {
        event IBeamOnEdgeEvents_OnBeamOnEdgeParameterChangedEventHandler OnBeamOnEdgeParameterChanged;
        event IBeamOnEdgeEvents_OnBeamOnEdgeScanStartEventHandler OnBeamOnEdgeScanStart;
        event IBeamOnEdgeEvents_OnBeamOnEdgeScanStopEventHandler OnBeamOnEdgeScanStop;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMementoEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IAlignmentProcedureEvents_Event
    {
    }

    /// <summary>
    /// Six stage-device events, matching the compustage device interface except that
    /// RodStateChanged is absent. Handling shared with that interface must not expect it here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBulkStageDeviceEvents_Event
    {
        event IBulkStageDeviceEvents_StateChangedEventHandler StateChanged;
        event IBulkStageDeviceEvents_HomedAxesChangedEventHandler HomedAxesChanged;
        event IBulkStageDeviceEvents_LockedAxesChangedEventHandler LockedAxesChanged;
        event IBulkStageDeviceEvents_HomeableAxesChangedEventHandler HomeableAxesChanged;
        event IBulkStageDeviceEvents_HomingInProgressChangedEventHandler HomingInProgressChanged;
        event IBulkStageDeviceEvents_HomingProgressChangedEventHandler HomingProgressChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ICADPositionsEvents_Event
    {
    }

    /// <summary>
    /// Context events for engine replacement and invalidation. They sit on a different interface
    /// from the manager's ActiveContextChanged.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IColorSemContextEvents_Event
    {
        event IColorSemContextEvents_EngineReplacedEventHandler EngineReplaced;
        event IColorSemContextEvents_ContextInvalidatedEventHandler ContextInvalidated;
    }

    /// <summary>
    /// Selector events come as an attach and detach pair, so keeping a list of engines in step
    /// needs handlers on both.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IColorSemEngineSelectorEvents_Event
    {
        event IColorSemEngineSelectorEvents_EngineAttachedEventHandler EngineAttached;
        event IColorSemEngineSelectorEvents_EngineDetachedEventHandler EngineDetached;
    }

    /// <summary>
    /// Three events, including OnErrorChanged, whose name differs from the OnError used by the
    /// control and pattern interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibGunControlEvents_Event
    {
        event IFibGunControlEvents_OnStateChangedEventHandler OnStateChanged;
        event IFibGunControlEvents_OnMaintainWindowStatusChangedEventHandler OnMaintainWindowStatusChanged;
        event IFibGunControlEvents_OnErrorChangedEventHandler OnErrorChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IFibHVModuleEvents_Event
    {
    }

    /// <summary>
    /// Has a named provider and one StateChanged event, whose delegate type is distinct from the
    /// StateChanged on the data-source and stage-device interfaces.
    /// </summary>
    [ComEventInterface(typeof(ILiveEdsSourceEvents), typeof(ILiveEdsSourceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILiveEdsSourceEvents_Event
    {
        event ILiveEdsSourceEvents_StateChangedEventHandler StateChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBulkStageNavigationEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILevelingStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILineModeSettingsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILoadlockExchangeDeviceEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IManipulatorEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IManualExchangeDeviceEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMessageListEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMixParametersEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILeakCurrentPredictorEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IDBPositioningEvents_Event
    {
    }

    /// <summary>
    /// Two events, resolution and position, with no provider named.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IReducedAreaSettingsEvents_Event
    {
        event IReducedAreaSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        event IReducedAreaSettingsEvents_OnPositionChangedEventHandler OnPositionChanged;
    }

    /// <summary>
    /// Four events. The first three match the retractable device interface below, and
    /// OnConnectedChanged appears only here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableDetectorEvents_Event
    {
        event IRetractableDetectorEvents_OnStateChangedEventHandler OnStateChanged;
        event IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        event IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
        event IRetractableDetectorEvents_OnConnectedChangedEventHandler OnConnectedChanged;
    }

    /// <summary>
    /// The three shared retractable events without the connection notification.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableDeviceEvents_Event
    {
        event IRetractableDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        event IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        event IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
    }

    /// <summary>
    /// Nine-event control group, in the same order as the other instances.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IRetractableStateControlEvents_Event
    {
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

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISampleControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISampleControl2Events_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IStemSampleHolderSelectorEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ISystemStatusEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageBiasPresetControlEvents_Event
    {
    }

    /// <summary>
    /// The last interface with ComEventInterface. It names a source and a provider but declares no
    /// events.
    /// </summary>
    [ComEventInterface(typeof(ITemperatureStageHeatShieldCodeControlEvents), typeof(ITemperatureStageHeatShieldCodeControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageHeatShieldCodeControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageHumidityStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStagePreferenceStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageProfileEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageRecordingEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageRecordingRecorderEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ITemperatureStageStateControlEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IStagePositionRestrictionEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IStageRestrictionLimitsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILoadlockAccessEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumGaugeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumIgpEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumModeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumNeedleValveEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumOnOffDeviceEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumPLAFamilyEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumPLATypeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumPurgeGasTypeEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumRoomEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumRotaryPumpEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumSensorOnOffEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumTurboPumpEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumAutoFloodModeEvents_Event
    {
    }

    /// <summary>
    /// The interface name has underscores around the EColumnHeaterBehavior segment, so every
    /// delegate name carries them too. The _OnSynchronizedChanged delegate ends up with a double
    /// underscore before OnSynchronizedChanged.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumBakeOut_EColumnHeaterBehavior_Events_Event
    {
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnValueChangedEventHandler OnValueChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnFinishedEventHandler OnFinished;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnErrorEventHandler OnError;
        event IVacuumBakeOut_EColumnHeaterBehavior_Events__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumBakeOutModeEvents_Event
    {
    }

    /// <summary>
    /// Same nine-event group, with the GIVBehavior segment in every delegate name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumBakeOut_GIVBehavior_Events_Event
    {
        event IVacuumBakeOut_GIVBehavior_Events_OnValueChangedEventHandler OnValueChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnFinishedEventHandler OnFinished;
        event IVacuumBakeOut_GIVBehavior_Events_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumBakeOut_GIVBehavior_Events_OnErrorEventHandler OnError;
        event IVacuumBakeOut_GIVBehavior_Events__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The last interface carrying the nine-event group.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumCleanConnectFlushModeEvents_Event
    {
        event IVacuumCleanConnectFlushModeEvents_OnValueChangedEventHandler OnValueChanged;
        event IVacuumCleanConnectFlushModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        event IVacuumCleanConnectFlushModeEvents_OnFinishedEventHandler OnFinished;
        event IVacuumCleanConnectFlushModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        event IVacuumCleanConnectFlushModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        event IVacuumCleanConnectFlushModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        event IVacuumCleanConnectFlushModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        event IVacuumCleanConnectFlushModeEvents_OnErrorEventHandler OnError;
        event IVacuumCleanConnectFlushModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// Declares no events. Among the Vacuum interfaces, only those with the nine-event group
    /// declare any events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IVacuumValveEvents_Event
    {
    }

    /// <summary>
    /// The MultiGis, Nanochemix, Navigation and Noc interfaces from here to the end of the
    /// namespace all declare no events and name no provider.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisGasEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisGasesEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisNozzleEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixStatusEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMultiGisUnitEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INavigationEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INavigationRestrictionsEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INocEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixGasEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface INanochemixNozzleEvents_Event
    {
    }
}
