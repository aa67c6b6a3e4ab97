namespace xTInstrument
{
    /// <summary>
    /// The events AlexMementoClass raises through IMementoEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class AlexMementoClass
    {
        public virtual extern event IMementoEvents_OnMementoChangedEventHandler OnMementoChanged;
    }

    /// <summary>
    /// The events AlignmentProcedureClass raises through IAlignmentProcedureEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class AlignmentProcedureClass
    {
        public virtual extern event IAlignmentProcedureEvents_OnAllowedChangedEventHandler OnAllowedChanged;
        public virtual extern event IAlignmentProcedureEvents_OnCurrentStepChangedEventHandler OnCurrentStepChanged;
    }

    /// <summary>
    /// The events AperturesClass raises through IAperturesEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class AperturesClass
    {
        public virtual extern event IAperturesEvents_OnAperturesListChangedEventHandler OnAperturesListChanged;
    }

    /// <summary>
    /// The events AutoIdleControlClass raises through IAutoIdleControlEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class AutoIdleControlClass
    {
        public virtual extern event IAutoIdleControlEvents_OnGoingIdleEventHandler OnGoingIdle;
        public virtual extern event IAutoIdleControlEvents_OnWentIdleEventHandler OnWentIdle;
        public virtual extern event IAutoIdleControlEvents_OnTimerResetEventHandler OnTimerReset;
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
    /// The events BeamTravelClass raises through IBeamTravelEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class BeamTravelClass
    {
        public virtual extern event IBeamTravelEvents_OnBeamTravelStateChangedEventHandler OnBeamTravelStateChanged;
        public virtual extern event IBeamTravelEvents_OnBeamTravelControllableChangedEventHandler OnBeamTravelControllableChanged;
        public virtual extern event IBeamTravelEvents_OnBeamTravelSightBeamChangedEventHandler OnBeamTravelSightBeamChanged;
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
    /// The events CoFibHVModuleClass raises through IFibHVModuleEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class CoFibHVModuleClass
    {
        public virtual extern event IFibHVModuleEvents_OnVSenseChangedEventHandler OnVSenseChanged;
        public virtual extern event IFibHVModuleEvents_OnISenseChangedEventHandler OnISenseChanged;
        public virtual extern event IFibHVModuleEvents_OnEnabledChangedEventHandler OnEnabledChanged;
        public virtual extern event IFibHVModuleEvents_OnPointChangedEventHandler OnPointChanged;
    }

    /// <summary>
    /// The events ConsumableListClass raises through IConsumableListEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ConsumableListClass
    {
        public virtual extern event IConsumableListEvents_OnConsumableListEntryAddedEventHandler OnConsumableListEntryAdded;
        public virtual extern event IConsumableListEvents_OnConsumableListEntryUpdatedEventHandler OnConsumableListEntryUpdated;
        public virtual extern event IConsumableListEvents_OnConsumableListEntryRetractedEventHandler OnConsumableListEntryRetracted;
        public virtual extern event IConsumableListEvents_OnConsumableListEntryTickEventHandler OnConsumableListEntryTick;
    }

    /// <summary>
    /// The events FibSourceHeatClass raises through IFibSourceHeatEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class FibSourceHeatClass
    {
        public virtual extern event IFibSourceHeatEvents_HeatAlertEventHandler HeatAlert;
    }

    /// <summary>
    /// The events FullFrameSettingsClass raises through IFullFrameSettingsEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class FullFrameSettingsClass
    {
        public virtual extern event IFullFrameSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
    }

    /// <summary>
    /// The events GISHeaterStateControlClass raises through IGISHeaterStateControlEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class GISHeaterStateControlClass
    {
        public virtual extern event IGISHeaterStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IGISHeaterStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IGISHeaterStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IGISHeaterStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events GISNeedleStateControlClass raises through IGISNeedleStateControlEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class GISNeedleStateControlClass
    {
        public virtual extern event IGISNeedleStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IGISNeedleStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IGISNeedleStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IGISNeedleStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ManipulatorClass raises through IManipulatorEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ManipulatorClass
    {
        public virtual extern event IManipulatorEvents_OnPositionChangedEventHandler OnPositionChanged;
        public virtual extern event IManipulatorEvents_OnProcessingStateChangedEventHandler OnProcessingStateChanged;
        public virtual extern event IManipulatorEvents_OnFunctionalityStateChangedEventHandler OnFunctionalityStateChanged;
    }

    /// <summary>
    /// The events ManualExchangeDeviceClass raises through IManualExchangeDeviceEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ManualExchangeDeviceClass
    {
        public virtual extern event IManualExchangeDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IManualExchangeDeviceEvents_OnVentStateChangedEventHandler OnVentStateChanged;
        public virtual extern event IManualExchangeDeviceEvents_OnPumpStateChangedEventHandler OnPumpStateChanged;
    }

    /// <summary>
    /// The events MementoClass raises through IMementoEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class MementoClass
    {
        public virtual extern event IMementoEvents_OnMementoChangedEventHandler OnMementoChanged;
    }

    /// <summary>
    /// The events MessageListClass raises through IMessageListEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MessageListClass
    {
        public virtual extern event IMessageListEvents_OnMessageListEntryAddedEventHandler OnMessageListEntryAdded;
        public virtual extern event IMessageListEvents_OnMessageListEntryRetractedEventHandler OnMessageListEntryRetracted;
        public virtual extern event IMessageListEvents_OnMessageListEmptiedEventHandler OnMessageListEmptied;
    }

    /// <summary>
    /// The events MixParametersClass raises through IMixParametersEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MixParametersClass
    {
        public virtual extern event IMixParametersEvents_OnTypeChangedEventHandler OnTypeChanged;
        public virtual extern event IMixParametersEvents_OnSourcesChangedEventHandler OnSourcesChanged;
        public virtual extern event IMixParametersEvents_OnSourceRatioChangedEventHandler OnSourceRatioChanged;
        public virtual extern event IMixParametersEvents_OnSourceColorBlackChangedEventHandler OnSourceColorBlackChanged;
        public virtual extern event IMixParametersEvents_OnSourceColorWhiteChangedEventHandler OnSourceColorWhiteChanged;
        public virtual extern event IMixParametersEvents_OnSourceInvertedChangedEventHandler OnSourceInvertedChanged;
    }

    /// <summary>
    /// The events MultiGisGasClass raises through IMultiGisGasEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MultiGisGasClass
    {
        public virtual extern event IMultiGisGasEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IMultiGisGasEvents_OnActualTemperatureChangedEventHandler OnActualTemperatureChanged;
        public virtual extern event IMultiGisGasEvents_OnTargetTemperatureChangedEventHandler OnTargetTemperatureChanged;
        public virtual extern event IMultiGisGasEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IMultiGisGasEvents_OnDutyCycleChangedEventHandler OnDutyCycleChanged;
        public virtual extern event IMultiGisGasEvents_OnMaxTemperatureFromLimitChangedEventHandler OnMaxTemperatureFromLimitChanged;
    }

    /// <summary>
    /// The events MultiGisGasesClass raises through IMultiGisGasesEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MultiGisGasesClass
    {
        public virtual extern event IMultiGisGasesEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IMultiGisGasesEvents_OnGasApplicationChangedEventHandler OnGasApplicationChanged;
    }

    /// <summary>
    /// The events MultiGisNozzleClass raises through IMultiGisNozzleEvents_Event and
    /// IRetractableDeviceEvents_Event; the class lists the interface but shows none of its events.
    /// </summary>
    public partial class MultiGisNozzleClass
    {
        public virtual extern event IMultiGisNozzleEvents_OnNozzleStateChangedEventHandler OnNozzleStateChanged;
        public virtual extern event IRetractableDeviceEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler OnInsertAllowedChanged;
        public virtual extern event IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler OnRetractAllowedChanged;
    }

    /// <summary>
    /// The events MultiGisUnitClass raises through IMultiGisUnitEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class MultiGisUnitClass
    {
        public virtual extern event IMultiGisUnitEvents_OnGasesSettingsChangedEventHandler OnGasesSettingsChanged;
    }

    /// <summary>
    /// The events NOCClass raises through INocEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class NOCClass
    {
        public virtual extern event INocEvents_OnNocWorkingPositionChangedEventHandler OnNocWorkingPositionChanged;
        public virtual extern event INocEvents_OnNocButtonStateChangedEventHandler OnNocButtonStateChanged;
    }

    /// <summary>
    /// The events NanochemixGasClass raises through INanochemixGasEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class NanochemixGasClass
    {
        public virtual extern event INanochemixGasEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event INanochemixGasEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events NanochemixNozzleClass raises through INanochemixNozzleEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class NanochemixNozzleClass
    {
        public virtual extern event INanochemixNozzleEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event INanochemixNozzleEvents_OnControllableChangedEventHandler OnControllableChanged;
    }

    /// <summary>
    /// The events NanochemixStatusClass raises through INanochemixStatusEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class NanochemixStatusClass
    {
        public virtual extern event INanochemixStatusEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event INanochemixStatusEvents_OnPositionChangedEventHandler OnPositionChanged;
        public virtual extern event INanochemixStatusEvents_OnPIDRegulationStateChangedEventHandler OnPIDRegulationStateChanged;
        public virtual extern event INanochemixStatusEvents_OnPumpPressureChangedEventHandler OnPumpPressureChanged;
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
    /// The events ParameterRectangularScanTypeClass raises through
    /// IParameterRectangularScanTypeEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ParameterRectangularScanTypeClass
    {
        public virtual extern event IParameterRectangularScanTypeEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events ParameterScanDirectionClass raises through IParameterScanDirectionEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ParameterScanDirectionClass
    {
        public virtual extern event IParameterScanDirectionEvents_OnValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// The events PatternBitmapClass raises through IPatternBitmapEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternBitmapClass
    {
        public virtual extern event IPatternBitmapEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternBitmapEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternCircleClass raises through IPatternCircleEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternCircleClass
    {
        public virtual extern event IPatternCircleEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternCircleEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternCleaningCrossSectionClass raises through
    /// IPatternCleaningCrossSectionEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class PatternCleaningCrossSectionClass
    {
        public virtual extern event IPatternCleaningCrossSectionEvents_OnErrorEventHandler OnError;
        public virtual extern event IPatternCleaningCrossSectionEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events PatternEngine2Class raises through IPatternEngineEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternEngine2Class
    {
        public virtual extern event IPatternEngineEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IPatternEngineEvents_OnProgressChangedEventHandler OnProgressChanged;
        public virtual extern event IPatternEngineEvents_OnActivePatternChangedEventHandler OnActivePatternChanged;
        public virtual extern event IPatternEngineEvents_OnPatternProgressChangedEventHandler OnPatternProgressChanged;
        public virtual extern event IPatternEngineEvents_OnRemainingTimeChangedEventHandler OnRemainingTimeChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler OnCleaningCrossSectionInterLineProgressChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler OnCleaningCrossSectionIntraLineProgressChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler OnCleaningCrossSectionForcedToNextLine;
        public virtual extern event IPatternEngineEvents_OnElapsedTimeChangedEventHandler OnElapsedTimeChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler OnCleaningCrossSectionForcedToPreviousLine;
        public virtual extern event IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler OnPatternProgressFloatChanged;
        public virtual extern event IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler OnPatternPassesDoneChanged;
    }

    /// <summary>
    /// The events PatternEngineClass raises through IPatternEngineEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternEngineClass
    {
        public virtual extern event IPatternEngineEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IPatternEngineEvents_OnProgressChangedEventHandler OnProgressChanged;
        public virtual extern event IPatternEngineEvents_OnActivePatternChangedEventHandler OnActivePatternChanged;
        public virtual extern event IPatternEngineEvents_OnPatternProgressChangedEventHandler OnPatternProgressChanged;
        public virtual extern event IPatternEngineEvents_OnRemainingTimeChangedEventHandler OnRemainingTimeChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler OnCleaningCrossSectionInterLineProgressChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler OnCleaningCrossSectionIntraLineProgressChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler OnCleaningCrossSectionForcedToNextLine;
        public virtual extern event IPatternEngineEvents_OnElapsedTimeChangedEventHandler OnElapsedTimeChanged;
        public virtual extern event IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler OnCleaningCrossSectionForcedToPreviousLine;
        public virtual extern event IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler OnPatternProgressFloatChanged;
        public virtual extern event IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler OnPatternPassesDoneChanged;
    }

    /// <summary>
    /// The events PatternEnginesClass raises through IPatternEnginesEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class PatternEnginesClass
    {
        public virtual extern event IPatternEnginesEvents_OnStateChangedEventHandler OnStateChanged;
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
    /// The events ScanningClass raises through IScanningEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class ScanningClass
    {
        public virtual extern event IScanningEvents_OnScanPatternStateChangedEventHandler OnScanPatternStateChanged;
        public virtual extern event IScanningEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        public virtual extern event IScanningEvents_OnResolutionControllableChangedEventHandler OnResolutionControllableChanged;
    }

    /// <summary>
    /// The events TungstenElectronBeamClass raises through ICPBeamEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class TungstenElectronBeamClass
    {
        public virtual extern event ICPBeamEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event ICPBeamEvents_OnScanPatterningStateChangedEventHandler OnScanPatterningStateChanged;
    }

    /// <summary>
    /// The events TemperatureStageStateControlClass raises through
    /// ITemperatureStageStateControlEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class TemperatureStageStateControlClass
    {
        public virtual extern event ITemperatureStageStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event ITemperatureStageStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event ITemperatureStageStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event ITemperatureStageStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events TemperatureStagePreferenceStateControlClass raises through
    /// ITemperatureStagePreferenceStateControlEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class TemperatureStagePreferenceStateControlClass
    {
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event ITemperatureStagePreferenceStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events TemperatureStageHumidityStateControlClass raises through
    /// ITemperatureStageHumidityStateControlEvents_Event; the class lists the interface but shows none
    /// of its events.
    /// </summary>
    public partial class TemperatureStageHumidityStateControlClass
    {
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event ITemperatureStageHumidityStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event ITemperatureStageHumidityStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events TemperatureStageProfileClass raises through ITemperatureStageProfileEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class TemperatureStageProfileClass
    {
        public virtual extern event ITemperatureStageProfileEvents_OnTemperatureStageProfileChangedEventHandler OnTemperatureStageProfileChanged;
    }

    /// <summary>
    /// The events ElectronBeamClass raises through ICPBeamEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ElectronBeamClass
    {
        public virtual extern event ICPBeamEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event ICPBeamEvents_OnScanPatterningStateChangedEventHandler OnScanPatterningStateChanged;
    }

    /// <summary>
    /// The events FibGunControlStateControlClass raises through IFibGunControlStateControlEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class FibGunControlStateControlClass
    {
        public virtual extern event IFibGunControlStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IFibGunControlStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IFibGunControlStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event IFibGunControlStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ExternalModeSettingsClass raises through IExternalModeSettingsEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ExternalModeSettingsClass
    {
        public virtual extern event IExternalModeSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
    }

    /// <summary>
    /// The events ControlItemFegForcedStartTypeClass raises through
    /// IControlItemFegForcedStartTypeEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ControlItemFegForcedStartTypeClass
    {
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IControlItemFegForcedStartTypeEvents_OnErrorEventHandler OnError;
        public virtual extern event IControlItemFegForcedStartTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ControlItemFegSourceModeClass raises through IControlItemFegSourceModeEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class ControlItemFegSourceModeClass
    {
        public virtual extern event IControlItemFegSourceModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IControlItemFegSourceModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IControlItemFegSourceModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IControlItemFegSourceModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ControlItemFegStateMachineClass raises through
    /// IControlItemFegStateMachineEvents_Event; the class lists the interface but shows none of its
    /// events.
    /// </summary>
    public partial class ControlItemFegStateMachineClass
    {
        public virtual extern event IControlItemFegStateMachineEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IControlItemFegStateMachineEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IControlItemFegStateMachineEvents_OnErrorEventHandler OnError;
        public virtual extern event IControlItemFegStateMachineEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events ControlItemGenericModeClass raises through IControlItemGenericModeEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ControlItemGenericModeClass
    {
        public virtual extern event IControlItemGenericModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IControlItemGenericModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IControlItemGenericModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IControlItemGenericModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IControlItemGenericModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IControlItemGenericModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IControlItemGenericModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IControlItemGenericModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IControlItemGenericModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events IonBeamClass raises through ICPBeamEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class IonBeamClass
    {
        public virtual extern event ICPBeamEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event ICPBeamEvents_OnScanPatterningStateChangedEventHandler OnScanPatterningStateChanged;
    }

    /// <summary>
    /// The events LevelingSystemLevelingStateClass raises through ILevelingStateControlEvents_Event;
    /// the class lists the interface but shows none of its events.
    /// </summary>
    public partial class LevelingSystemLevelingStateClass
    {
        public virtual extern event ILevelingStateControlEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event ILevelingStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event ILevelingStateControlEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event ILevelingStateControlEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event ILevelingStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event ILevelingStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event ILevelingStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event ILevelingStateControlEvents_OnErrorEventHandler OnError;
        public virtual extern event ILevelingStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events LineModeSettingsClass raises through ILineModeSettingsEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class LineModeSettingsClass
    {
        public virtual extern event ILineModeSettingsEvents_OnResolutionChangedEventHandler OnResolutionChanged;
        public virtual extern event ILineModeSettingsEvents_OnPositionChangedEventHandler OnPositionChanged;
    }

    /// <summary>
    /// The events LoadlockExchangeDeviceClass raises through ILoadlockExchangeDeviceEvents_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class LoadlockExchangeDeviceClass
    {
        public virtual extern event ILoadlockExchangeDeviceEvents_OnStateChangedEventHandler OnStateChanged;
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
    /// The events PatternRectangleBaseClass raises through IPatternShapeEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class PatternRectangleBaseClass
    {
        public virtual extern event IPatternShapeEvents_OnErrorEventHandler OnError;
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
    /// The events VacuumAutoFloodModeClass raises through IVacuumAutoFloodModeEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class VacuumAutoFloodModeClass
    {
        public virtual extern event IVacuumAutoFloodModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumAutoFloodModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumAutoFloodModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumAutoFloodModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumBakeOutModeClass raises through IVacuumBakeOutModeEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class VacuumBakeOutModeClass
    {
        public virtual extern event IVacuumBakeOutModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumBakeOutModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumBakeOutModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumBakeOutModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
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
    /// The events VacuumGaugeClass raises through IVacuumGaugeEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class VacuumGaugeClass
    {
        public virtual extern event IVacuumGaugeEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IVacuumGaugeEvents_OnPressureBandChangedEventHandler OnPressureBandChanged;
        public virtual extern event IVacuumGaugeEvents_OnPressureChangedEventHandler OnPressureChanged;
    }

    /// <summary>
    /// The events VacuumIgpClass raises through IVacuumIgpEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class VacuumIgpClass
    {
        public virtual extern event IVacuumIgpEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IVacuumIgpEvents_OnPressureBandChangedEventHandler OnPressureBandChanged;
        public virtual extern event IVacuumIgpEvents_OnPressureChangedEventHandler OnPressureChanged;
    }

    /// <summary>
    /// The events VacuumModeClass raises through IVacuumModeEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class VacuumModeClass
    {
        public virtual extern event IVacuumModeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumModeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumModeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumModeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumModeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumModeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumModeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumModeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumModeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumOnOffDeviceClass raises through IVacuumOnOffDeviceEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class VacuumOnOffDeviceClass
    {
        public virtual extern event IVacuumOnOffDeviceEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events VacuumPLATypeClass raises through IVacuumPLATypeEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class VacuumPLATypeClass
    {
        public virtual extern event IVacuumPLATypeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumPLATypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumPLATypeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumPLATypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumPLATypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumPLATypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumPLATypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumPLATypeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumPLATypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumPurgeGasTypeClass raises through IVacuumPurgeGasTypeEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class VacuumPurgeGasTypeClass
    {
        public virtual extern event IVacuumPurgeGasTypeEvents_OnValueChangedEventHandler OnValueChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnFinishedEventHandler OnFinished;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnControllableChangedEventHandler OnControllableChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged;
        public virtual extern event IVacuumPurgeGasTypeEvents_OnErrorEventHandler OnError;
        public virtual extern event IVacuumPurgeGasTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged;
    }

    /// <summary>
    /// The events VacuumRoomClass raises through IVacuumRoomEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class VacuumRoomClass
    {
        public virtual extern event IVacuumRoomEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event IVacuumRoomEvents_OnPressureChangedEventHandler OnPressureChanged;
        public virtual extern event IVacuumRoomEvents_OnProcessingStateChangedEventHandler OnProcessingStateChanged;
    }

    /// <summary>
    /// The events VacuumRotaryPumpClass raises through IVacuumRotaryPumpEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class VacuumRotaryPumpClass
    {
        public virtual extern event IVacuumRotaryPumpEvents_OnSpeedModeChangedEventHandler OnSpeedModeChanged;
        public virtual extern event IVacuumRotaryPumpEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events VacuumSensorOnOffClass raises through IVacuumSensorOnOffEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class VacuumSensorOnOffClass
    {
        public virtual extern event IVacuumSensorOnOffEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events VacuumTurboPumpClass raises through IVacuumTurboPumpEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class VacuumTurboPumpClass
    {
        public virtual extern event IVacuumTurboPumpEvents_OnSpeedPercentageChangedEventHandler OnSpeedPercentageChanged;
        public virtual extern event IVacuumTurboPumpEvents_OnFanStateModeChangedEventHandler OnFanStateModeChanged;
        public virtual extern event IVacuumTurboPumpEvents_OnStandbyModeChangedEventHandler OnStandbyModeChanged;
        public virtual extern event IVacuumTurboPumpEvents_OnSpeedReadySignalChangedEventHandler OnSpeedReadySignalChanged;
        public virtual extern event IVacuumTurboPumpEvents_OnStateChangedEventHandler OnStateChanged;
    }

    /// <summary>
    /// The events VacuumValveClass raises through IVacuumValveEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class VacuumValveClass
    {
        public virtual extern event IVacuumValveEvents_OnFreezedStateChangedEventHandler OnFreezedStateChanged;
        public virtual extern event IVacuumValveEvents_OnStateChangedEventHandler OnStateChanged;
    }
}
