// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// No members are declared, so a variable of this type can be stored, compared with null and
    /// passed along, but nothing can be called through it. With no ComImport and no Guid, the
    /// runtime treats it as an ordinary managed interface, so casting a COM object to it does not
    /// send a QueryInterface request to that object.
    /// </summary>
    public interface HyperCylindricLimits
    {
    }

    public interface IActiveStage
    {
    }

    public interface IActiveStageStateControl
    {
    }

    public interface IApertureMapping
    {
    }

    public interface IAutomaticQuickFlipGridHolderControl
    {
    }

    public interface IAutomaticQuickFlipGridHolderControl2
    {
    }

    public interface IAutomaticQuickFlipHolderStateControl
    {
    }

    public interface IBulkStageNavigation
    {
    }

    public interface ICADPositions
    {
    }

    public interface ICapProbeCalibration
    {
    }

    public interface IControlItemDetectorMode
    {
    }

    /// <summary>
    /// Like every other interface here whose name ends in Events, this one declares no events, so
    /// no handler can be attached through this type.
    /// </summary>
    public interface IControlItemDetectorModeEvents
    {
    }

    public interface IControlItemDetectorType
    {
    }

    public interface IControlItemDetectorTypeEvents
    {
    }

    public interface IControlItemExternalTransferState
    {
    }

    public interface IControlItemHolderPresenceState
    {
    }

    public interface IControlItemHolderPresenceStateEvents
    {
    }

    public interface IControlItemPlasmaCleaningModeEvents
    {
    }

    public interface IControlItemPoleTipEvents
    {
    }

    public interface IControlItemScanModeEvents
    {
    }

    public interface IControlItemSemOpticalModeEvents
    {
    }

    public interface IFlipParameters
    {
    }

    public interface IHyperCubeRestrictionGeometry
    {
    }

    public interface IHyperCylindricRestrictionGeometry
    {
    }

    public interface IJoggingStrategy
    {
    }

    public interface ILeakCurrentPredictor
    {
    }

    public interface ILiveEdsSource
    {
    }

    public interface ILoadlockAccess
    {
    }

    public interface IMoveStrategy
    {
    }

    public interface INavigation
    {
    }

    public interface INavigationRestrictions
    {
    }

    public interface IParameterEndpointAlgorithmType
    {
    }

    public interface IParameterEndpointSignalType
    {
    }

    public interface IParameterEndpointType
    {
    }

    /// <summary>
    /// IPositioning2 and IPositioning2Events are separate types with no base list, so neither
    /// derives from the other or from IPositioning-like names elsewhere. The same holds for every
    /// numbered pair here, such as ISampleControl and ISampleControl2 or ISightPosition and
    /// ISightPosition2, so none of them can be cast to the other.
    /// </summary>
    public interface IPositioning2
    {
    }

    public interface IPositioning2Events
    {
    }

    public interface IRetractableDetector2
    {
    }

    public interface ISampleControl
    {
    }

    public interface ISampleControl2
    {
    }

    public interface ISampleInfo
    {
    }

    public interface ISampleInfo2
    {
    }

    public interface ISegmentedDetector2
    {
    }

    public interface ISightPosition
    {
    }

    public interface ISightPosition2
    {
    }

    public interface ISightPositionMoveStrategy
    {
    }

    public interface ISlicerFeed
    {
    }

    public interface ISlicerKnife
    {
    }

    public interface ISlicerKnifeMoveStrategy
    {
    }

    public interface ISlicerStateControl
    {
    }

    public interface ISpecimenShapeStateControl
    {
    }

    public interface IStagePositionRestriction
    {
    }

    public interface IStagePositionRestrictionEvents
    {
    }

    public interface IStageRestrictionLimits
    {
    }

    public interface IStageRestrictionLimitsEvents
    {
    }

    public interface IStemSampleHolderSelectorEvents
    {
    }

    /// <summary>
    /// These empty interfaces can still be implemented by any class, since there is nothing to
    /// implement. A type test such as "is ISystemStatusEvents" therefore only checks that the
    /// declaration was listed, never that any behaviour exists.
    /// </summary>
    public interface ISystemStatusEvents
    {
    }

    public interface ITemperatureStageBiasPresetControl
    {
    }

    public interface ITemperatureStageBiasPresetControlEvents
    {
    }

    public interface ITemperatureStageHeatShieldCodeControl
    {
    }

    public interface ITemperatureStageProfilePoint
    {
    }

    public interface ITemperatureStageRecording
    {
    }

    public interface ITemperatureStageRecordingEvents
    {
    }

    public interface ITemperatureStageRecordingFactory
    {
    }

    public interface ITemperatureStageRecordingRecorder
    {
    }

    public interface ITemperatureStageRecordingRecorderEvents
    {
    }

    public interface IVacuumBakeOut
    {
    }

    public interface IVacuumBakeOutEColumnHeater
    {
    }

    public interface IVacuumNeedleValve
    {
    }

    public interface IVacuumPLAFamily
    {
    }

    /// <summary>
    /// No named constants are declared, so the underlying type is int and
    /// default(enTransferObjectPresence) is 0. Any int can still be cast in and stored.
    /// Enum.IsDefined returns false for every value, and ToString prints the bare number, for
    /// example "3" for (enTransferObjectPresence)3.
    /// </summary>
    public enum enTransferObjectPresence
    {
    }

    public enum enVacuumBakeOut_EColumnHeaterBehavior
    {
    }

    public enum enVacuumBakeOut_GIVBehavior
    {
    }

    public enum enVacuumCleanConnectFlushMode
    {
    }

    /// <summary>
    /// Apart from the prefix, this enum shares its name with IVacuumPLAFamily above, but the two
    /// are unrelated types. A switch over its values can only reach the default branch, because
    /// there are no named cases to match.
    /// </summary>
    public enum enVacuumPLAFamily
    {
    }
}
