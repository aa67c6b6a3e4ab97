using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The events CompustageDeviceClass raises through ICompustageDeviceEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class CompustageDeviceClass
    {
        public virtual extern event ICompustageDeviceEvents_StateChangedEventHandler StateChanged;
        public virtual extern event ICompustageDeviceEvents_HomedAxesChangedEventHandler HomedAxesChanged;
        public virtual extern event ICompustageDeviceEvents_LockedAxesChangedEventHandler LockedAxesChanged;
        public virtual extern event ICompustageDeviceEvents_RodStateChangedEventHandler RodStateChanged;
        public virtual extern event ICompustageDeviceEvents_HomeableAxesChangedEventHandler HomeableAxesChanged;
        public virtual extern event ICompustageDeviceEvents_HomingInProgressChangedEventHandler HomingInProgressChanged;
        public virtual extern event ICompustageDeviceEvents_HomingProgressChangedEventHandler HomingProgressChanged;
    }

    /// <summary>
    /// The events CompustageNavigationClass raises through ICompustageNavigationEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class CompustageNavigationClass
    {
        public virtual extern event ICompustageNavigationEvents_LinkingStateChangedEventHandler LinkingStateChanged;
        public virtual extern event ICompustageNavigationEvents_LinkingAllowedChangedEventHandler LinkingAllowedChanged;
        public virtual extern event ICompustageNavigationEvents_CompucentricFlipAllowedChangedEventHandler CompucentricFlipAllowedChanged;
    }

    /// <summary>
    /// The events ParameterAreaCalculationClass raises through IParameterAreaCalculationEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterAreaCalculationClass
    {
        public virtual extern event IParameterAreaCalculationEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterAxesMask2Class raises through IParameterAxesMask2Events_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterAxesMask2Class
    {
        public virtual extern event IParameterAxesMask2Events_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterCircularScanDirectionClass raises through
    /// IParameterCircularScanDirectionEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ParameterCircularScanDirectionClass
    {
        public virtual extern event IParameterCircularScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterCircularScanTypeClass raises through IParameterCircularScanTypeEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterCircularScanTypeClass
    {
        public virtual extern event IParameterCircularScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterDBBeamTypeClass raises through IParameterDBBeamTypeEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterDBBeamTypeClass
    {
        public virtual extern event IParameterDBBeamTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterEndpointAlgorithmTypeClass raises through
    /// IParameterEndpointAlgorithmTypeEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ParameterEndpointAlgorithmTypeClass
    {
        public virtual extern event IParameterEndpointAlgorithmTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterEndpointSignalTypeClass raises through
    /// IParameterEndpointSignalTypeEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ParameterEndpointSignalTypeClass
    {
        public virtual extern event IParameterEndpointSignalTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterEndpointTypeClass raises through IParameterEndpointTypeEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterEndpointTypeClass
    {
        public virtual extern event IParameterEndpointTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterFillStyleClass raises through IParameterFillStyleEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterFillStyleClass
    {
        public virtual extern event IParameterFillStyleEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterMillModeClass raises through IParameterMillModeEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class ParameterMillModeClass
    {
        public virtual extern event IParameterMillModeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterPolygonScanTypeClass raises through IParameterPolygonScanTypeEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterPolygonScanTypeClass
    {
        public virtual extern event IParameterPolygonScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterRCSScanMethodClass raises through IParameterRCSScanMethodEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterRCSScanMethodClass
    {
        public virtual extern event IParameterRCSScanMethodEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterRectangularScanDirectionClass raises through
    /// IParameterRectangularScanDirectionEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class ParameterRectangularScanDirectionClass
    {
        public virtual extern event IParameterRectangularScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events PatternPointsClass raises through IPatternPointsEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternPointsClass
    {
        public virtual extern event IPatternPointsEvents_OnAddedEventHandler OnAdded;
        public virtual extern event IPatternPointsEvents_OnRemovedEventHandler OnRemoved;
        public virtual extern event IPatternPointsEvents_OnPositionXChangedEventHandler OnPositionXChanged;
        public virtual extern event IPatternPointsEvents_OnPositionYChangedEventHandler OnPositionYChanged;
    }

    /// <summary>
    /// The events PatternPolyLineClass raises through IPatternPolyLineEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternPolyLineClass
    {
        public virtual extern event IPatternPolyLineEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternPolyLineEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternPolygonClass raises through IPatternPolygonEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternPolygonClass
    {
        public virtual extern event IPatternPolygonEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternPolygonEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternRectangleBaseClass raises through IPatternShapeEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternRectangleBaseClass
    {
        public virtual extern event IPatternShapeEvents_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// The events PatternRectangleClass raises through IPatternRectangleEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternRectangleClass
    {
        public virtual extern event IPatternRectangleEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternRectangleEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternRegularCrossSectionClass raises through
    /// IPatternRegularCrossSectionEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class PatternRegularCrossSectionClass
    {
        public virtual extern event IPatternRegularCrossSectionEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternRegularCrossSectionEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternShapeClass raises through IPatternShapeEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternShapeClass
    {
        public virtual extern event IPatternShapeEvents_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// The events PatternStreamFileClass raises through IPatternStreamFileEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternStreamFileClass
    {
        public virtual extern event IPatternStreamFileEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternStreamFileEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PeriodicMeasurementClass raises through IPeriodicMeasurementEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class PeriodicMeasurementClass
    {
        public virtual extern event IPeriodicMeasurementEvents_OnMeasurementChangedEventHandler OnMeasurementChanged;
    }

    /// <summary>
    /// The events EDSDataSourceClass raises through IEDSDataSourceEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class EDSDataSourceClass
    {
        public virtual extern event IEDSDataSourceEvents_SpectrumChangedEventHandler SpectrumChanged;
        public virtual extern event IEDSDataSourceEvents_StateChangedEventHandler StateChanged;
        public virtual extern event IEDSDataSourceEvents_OnResetEventHandler OnReset;
    }

    /// <summary>
    /// The events ElectronBeamAngleTypeForCP2ControlClass raises through
    /// IElectronBeamAngleTypeForCP2ControlEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class ElectronBeamAngleTypeForCP2ControlClass
    {
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IElectronBeamAngleTypeForCP2ControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ElectronBeamBeamModeControlClass raises through
    /// IElectronBeamBeamModeControlEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ElectronBeamBeamModeControlClass
    {
        public virtual extern event IElectronBeamBeamModeControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IElectronBeamBeamModeControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IElectronBeamBeamModeControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ElectronBeamLensModeClass raises through IElectronBeamLensModeControlEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class ElectronBeamLensModeClass
    {
        public virtual extern event IElectronBeamLensModeControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IElectronBeamLensModeControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IElectronBeamLensModeControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ElementQuantificationColoringModeClass raises through
    /// IElementQuantificationColoringModeEvents_Event; the class lists the interface but shows none of
    /// its events.
    /// </summary>
    public partial class ElementQuantificationColoringModeClass
    {
        public virtual extern event IElementQuantificationColoringModeEvents_SettingsChangedEventHandler SettingsChanged;
        public virtual extern event IElementQuantificationColoringModeEvents_ActualElementPhaseToColorMappingChangedEventHandler ActualElementPhaseToColorMappingChanged;
    }

    /// <summary>
    /// The events ElementQuantificationColoringModeConfigClass raises through
    /// IElementQuantificationColoringModeConfigEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class ElementQuantificationColoringModeConfigClass
    {
        public virtual extern event IElementQuantificationColoringModeConfigEvents_SegmentationConfigChangedEventHandler SegmentationConfigChanged;
        public virtual extern event IElementQuantificationColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged;
        public virtual extern event IElementQuantificationColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged;
    }

    /// <summary>
    /// The events ElementMapColoringModeConfigClass raises through
    /// IElementMapColoringModeConfigEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ElementMapColoringModeConfigClass
    {
        public virtual extern event IElementMapColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged;
        public virtual extern event IElementMapColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged;
    }

    /// <summary>
    /// The events ElementMapColoringModeClass raises through IElementMapColoringModeEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ElementMapColoringModeClass
    {
        public virtual extern event IElementMapColoringModeEvents_SettingsChangedEventHandler SettingsChanged;
    }

    /// <summary>
    /// The events ActiveStageClass raises through IActiveStageEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ActiveStageClass
    {
        public virtual extern event IActiveStageEvents_ActiveStageChangedEventHandler ActiveStageChanged;
    }

    /// <summary>
    /// The events AutomaticQuickFlipSocketStateControlClass raises through
    /// IAutomaticQuickFlipSocketStateControlEvents_Event; the class lists the interface but shows none
    /// of its events.
    /// </summary>
    public partial class AutomaticQuickFlipSocketStateControlClass
    {
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IAutomaticQuickFlipSocketStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events BeamCurrentsClass raises through IBeamCurrentsEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class BeamCurrentsClass
    {
        public virtual extern event IBeamCurrentsEvents_OnListChangedEventHandler OnListChanged;
    }

    /// <summary>
    /// The events BeamOnEdgeClass raises through IBeamOnEdgeEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class BeamOnEdgeClass
    {
        public virtual extern event IBeamOnEdgeEvents_OnBeamOnEdgeParameterChangedEventHandler OnBeamOnEdgeParameterChanged;
        public virtual extern event IBeamOnEdgeEvents_OnBeamOnEdgeScanStartEventHandler OnBeamOnEdgeScanStart;
        public virtual extern event IBeamOnEdgeEvents_OnBeamOnEdgeScanStopEventHandler OnBeamOnEdgeScanStop;
    }

    /// <summary>
    /// The events BulkStageDeviceClass raises through IBulkStageDeviceEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class BulkStageDeviceClass
    {
        public virtual extern event IBulkStageDeviceEvents_StateChangedEventHandler StateChanged;
        public virtual extern event IBulkStageDeviceEvents_HomedAxesChangedEventHandler HomedAxesChanged;
        public virtual extern event IBulkStageDeviceEvents_LockedAxesChangedEventHandler LockedAxesChanged;
        public virtual extern event IBulkStageDeviceEvents_HomeableAxesChangedEventHandler HomeableAxesChanged;
        public virtual extern event IBulkStageDeviceEvents_HomingInProgressChangedEventHandler HomingInProgressChanged;
        public virtual extern event IBulkStageDeviceEvents_HomingProgressChangedEventHandler HomingProgressChanged;
    }

    /// <summary>
    /// The events CoColorSemContextClass raises through IColorSemContextEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class CoColorSemContextClass
    {
        public virtual extern event IColorSemContextEvents_EngineReplacedEventHandler EngineReplaced;
        public virtual extern event IColorSemContextEvents_ContextInvalidatedEventHandler ContextInvalidated;
    }

    /// <summary>
    /// The events CoColorSemEngineSelectorClass raises through IColorSemEngineSelectorEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class CoColorSemEngineSelectorClass
    {
        public virtual extern event IColorSemEngineSelectorEvents_EngineAttachedEventHandler EngineAttached;
        public virtual extern event IColorSemEngineSelectorEvents_EngineDetachedEventHandler EngineDetached;
    }

    /// <summary>
    /// The events CoColorSemManagerClass raises through IColorSemManagerEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class CoColorSemManagerClass
    {
        public virtual extern event IColorSemManagerEvents_ActiveContextChangedEventHandler ActiveContextChanged;
        public virtual extern event IColorSemManagerEvents_ActiveEnginesChangedEventHandler ActiveEnginesChanged;
    }

    /// <summary>
    /// The events CoFibGunControlClass raises through IFibGunControlEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class CoFibGunControlClass
    {
        public virtual extern event IFibGunControlEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IFibGunControlEvents_OnMaintainWindowStatusChangedEventHandler OnMaintainWindowStatusChanged;
        public virtual extern event IFibGunControlEvents_OnErrorChangedEventHandler OnErrorChanged;
    }

    /// <summary>
    /// The events CoLiveEdsSourceClass raises through ILiveEdsSourceEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class CoLiveEdsSourceClass
    {
        public virtual extern event ILiveEdsSourceEvents_StateChangedEventHandler StateChanged;
    }

    /// <summary>
    /// The events ColorSemEDSControlClass raises through IColorSemEDSControlEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ColorSemEDSControlClass
    {
        public virtual extern event IColorSemEDSControlEvents_ActiveColoringModeChangedEventHandler ActiveColoringModeChanged;
        public virtual extern event IColorSemEDSControlEvents_ResolutionChangedEventHandler ResolutionChanged;
    }

    /// <summary>
    /// The events ReducedAreaSettingsClass raises through IReducedAreaSettingsEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ReducedAreaSettingsClass
    {
        public virtual extern event IReducedAreaSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        public virtual extern event IReducedAreaSettingsEvents_OnPositionChangedEventHandler OnPositionChanged;
    }

    /// <summary>
    /// The events RetractableDetectorClass raises through IRetractableDetectorEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class RetractableDetectorClass
    {
        public virtual extern event IRetractableDetectorEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        public virtual extern event IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
        public virtual extern event IRetractableDetectorEvents_OnConnectedChangedEventHandler OnConnectedChanged;
    }

    /// <summary>
    /// The events RetractableDeviceClass raises through IRetractableDeviceEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class RetractableDeviceClass
    {
        public virtual extern event IRetractableDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        public virtual extern event IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
    }

    /// <summary>
    /// The events RetractableStemStateControlClass raises through IRetractableStateControlEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class RetractableStemStateControlClass
    {
        public virtual extern event IRetractableStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IRetractableStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IRetractableStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IRetractableStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IRetractableStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IRetractableStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IRetractableStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IRetractableStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IRetractableStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumBakeOutEColumnHeaterClass raises through
    /// IVacuumBakeOut_EColumnHeaterBehavior_Events_Event; the class lists the interface but shows none
    /// of its events.
    /// </summary>
    public partial class VacuumBakeOutEColumnHeaterClass
    {
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events_OnErrorEventHandler OnError;
        public virtual extern event IVacuumBakeOut_EColumnHeaterBehavior_Events__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumBakeOutClass raises through IVacuumBakeOut_GIVBehavior_Events_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class VacuumBakeOutClass
    {
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events_OnErrorEventHandler OnError;
        public virtual extern event IVacuumBakeOut_GIVBehavior_Events__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumCleanConnectFlushModeClass raises through
    /// IVacuumCleanConnectFlushModeEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class VacuumCleanConnectFlushModeClass
    {
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumCleanConnectFlushModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumCleanConnectFlushModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumEBVRequestStateControlClass raises through
    /// IVacuumEBVRequestStateControlEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class VacuumEBVRequestStateControlClass
    {
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumEBVRequestStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumGasTypeClass raises through IVacuumGasTypeEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class VacuumGasTypeClass
    {
        public virtual extern event IVacuumGasTypeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumGasTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumGasTypeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumGasTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumGasTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumGasTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumGasTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumGasTypeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumGasTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events MultiGisNozzleClass raises through IRetractableDeviceEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class MultiGisNozzleClass
    {
        public virtual extern event IRetractableDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        public virtual extern event IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
    }
}
