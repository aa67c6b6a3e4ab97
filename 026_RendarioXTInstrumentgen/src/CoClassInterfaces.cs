/*
 * Declares the interface types the rest of the program uses to work with instrument objects. Each
 * one joins a member interface from the imported namespace with, in most cases, an events
 * interface, so a single reference reaches both sets of members. Where an interface carries
 * ComImport, Guid and CoClass, C# allows new on it: the runtime creates the class named in CoClass
 * and returns it typed as this interface. The Guid is the identity a COM object is asked for when
 * cast to this type. Interfaces without these attributes cannot be created with new; they only
 * name the combination, and a class gains such a type only by declaring it. No interface here adds
 * members of its own.
 */
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// new CompleteFrameAction() creates a CompleteFrameActionClass object and hands it back typed
    /// as this interface, so the action members and the IActionEvents_Event members are reachable
    /// from one variable. When an existing COM object is cast to this type, it is asked for the
    /// Guid above; if it does not answer to that Guid, the cast throws InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("6DEAE095-3F8D-404A-9FCF-B3DD772A42BA")]
    [CoClass(typeof(CompleteFrameActionClass))]
    public interface CompleteFrameAction : ICompleteFrameAction, IActionEvents_Event
    {
    }

    /// <summary>
    /// Same creatable pattern as CompleteFrameAction, with CompustageDeviceClass behind new. If
    /// ICompustageDevice and its events interface ever declare members with the same name, a call
    /// through this combined type becomes ambiguous in C# and needs a cast to one base first.
    /// </summary>
    [ComImport]
    [Guid("2701E414-A385-45F5-8DA3-0AC77138662D")]
    [CoClass(typeof(CompustageDeviceClass))]
    public interface CompustageDevice : ICompustageDevice, ICompustageDeviceEvents_Event
    {
    }

    /// <summary>
    /// Navigation counterpart of CompustageDevice, with its own Guid and class. Holding one of the
    /// two types does not give the other's members; that needs a further cast, and the object
    /// itself must support it.
    /// </summary>
    [ComImport]
    [Guid("A401C771-0D35-4B44-9161-C42BFFCAE027")]
    [CoClass(typeof(CompustageNavigationClass))]
    public interface CompustageNavigation : ICompustageNavigation, ICompustageNavigationEvents_Event
    {
    }

    /// <summary>
    /// Creatable list type whose CoClass is ConsumableListClass. Its events come from
    /// IConsumableListEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A")]
    [CoClass(typeof(ConsumableListClass))]
    public interface ConsumableList : IConsumableList, IConsumableListEvents_Event
    {
    }

    /// <summary>
    /// Rests on the same IConsumableList as ConsumableList, but adds no events interface, and new
    /// creates ConsumableListEntryClass instead. Code that needs the list events must cast to
    /// ConsumableList or to IConsumableListEvents_Event rather than use this type.
    /// </summary>
    [ComImport]
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A")]
    [CoClass(typeof(ConsumableListEntryClass))]
    public interface ConsumableListEntry : IConsumableList
    {
    }

    /// <summary>
    /// Has no ComImport, Guid or CoClass, so new ControlItemDetectorMode() does not compile. The
    /// type only names the pair of bases, and an object has it only if its class lists this
    /// interface; implementing the two bases separately is not enough.
    /// </summary>
    public interface ControlItemDetectorMode : IControlItemDetectorMode, IControlItemDetectorModeEvents_Event
    {
    }

    /// <summary>
    /// Combined type of the same kind as ControlItemDetectorMode, pairing the detector type item
    /// with the events interface of the same stem.
    /// </summary>
    public interface ControlItemDetectorType : IControlItemDetectorType, IControlItemDetectorTypeEvents_Event
    {
    }

    /// <summary>
    /// Combined type for the external transfer state item; the same rules as for
    /// ControlItemDetectorMode apply.
    /// </summary>
    public interface ControlItemExternalTransferState : IControlItemExternalTransferState, IControlItemExternalTransferStateEvents_Event
    {
    }

    /// <summary>
    /// Creatable: new yields a ControlItemFegForcedStartTypeClass object typed as this interface.
    /// The source mode and state machine items that follow use the same pattern, each with its own
    /// Guid and class.
    /// </summary>
    [ComImport]
    [Guid("A7C081F8-E4EA-4746-AC30-4DE4E82F8F31")]
    [CoClass(typeof(ControlItemFegForcedStartTypeClass))]
    public interface ControlItemFegForcedStartType : IControlItemFegForcedStartType, IControlItemFegForcedStartTypeEvents_Event
    {
    }

    [ComImport]
    [Guid("1967B165-9B33-4445-A829-3C8AC94B7D44")]
    [CoClass(typeof(ControlItemFegSourceModeClass))]
    public interface ControlItemFegSourceMode : IControlItemFegSourceMode, IControlItemFegSourceModeEvents_Event
    {
    }

    [ComImport]
    [Guid("577FDFC2-F387-4E89-B92F-90B084AD5612")]
    [CoClass(typeof(ControlItemFegStateMachineClass))]
    public interface ControlItemFegStateMachine : IControlItemFegStateMachine, IControlItemFegStateMachineEvents_Event
    {
    }

    /// <summary>
    /// Generic mode item, creatable like the preceding items, with ControlItemGenericModeClass
    /// behind new.
    /// </summary>
    [ComImport]
    [Guid("0F2111FA-C04D-4E3E-BAB6-D86209597D43")]
    [CoClass(typeof(ControlItemGenericModeClass))]
    public interface ControlItemGenericMode : IControlItemGenericMode, IControlItemGenericModeEvents_Event
    {
    }

    /// <summary>
    /// The control items from holder presence state through SEM optical mode are combined types
    /// without attributes. Each joins one item interface with the events interface of the same
    /// stem, and none can be created with new.
    /// </summary>
    public interface ControlItemHolderPresenceState : IControlItemHolderPresenceState, IControlItemHolderPresenceStateEvents_Event
    {
    }

    public interface ControlItemPlasmaCleaningMode : IControlItemPlasmaCleaningMode, IControlItemPlasmaCleaningModeEvents_Event
    {
    }

    public interface ControlItemPoleTip : IControlItemPoleTip, IControlItemPoleTipEvents_Event
    {
    }

    public interface ControlItemScanMode : IControlItemScanMode, IControlItemScanModeEvents_Event
    {
    }

    public interface ControlItemSemOpticalMode : IControlItemSemOpticalMode, IControlItemSemOpticalModeEvents_Event
    {
    }

    /// <summary>
    /// The events part is IControlItemFloatEvents_Event, not an interface named after
    /// INoDegaussControlItemFloat. A handler written for that float events interface therefore has
    /// the delegate types this item raises. new yields NoDegaussControlItemFloatClass.
    /// </summary>
    [ComImport]
    [Guid("0756AD6C-A135-4380-A3BD-AF9F1F5F57BA")]
    [CoClass(typeof(NoDegaussControlItemFloatClass))]
    public interface NoDegaussControlItemFloat : INoDegaussControlItemFloat, IControlItemFloatEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface. new yields NormalizationClass, and only the members
    /// INormalization brings are reachable through this type.
    /// </summary>
    [ComImport]
    [Guid("CA3B5E9B-7FD5-4C74-8E74-80CA18C12999")]
    [CoClass(typeof(NormalizationClass))]
    public interface Normalization : INormalization
    {
    }

    /// <summary>
    /// Extends a single interface from the common gen namespace. That interface is written with its
    /// full namespace because no using directive in this file imports it.
    /// </summary>
    public interface ObjectmodelServiceObject : Rendario.XT.Common.gen.IRendarioObjectmodelObject
    {
    }

    /// <summary>
    /// Has the same single base as ObjectmodelServiceObject, but the two are distinct types.
    /// Neither derives from the other, so an object holds both only if its class lists both.
    /// </summary>
    public interface ObjectmodelServiceObjectProxy : Rendario.XT.Common.gen.IRendarioObjectmodelObject
    {
    }

    /// <summary>
    /// The parameter types from here to ParameterRectangularScanDirection are combined types
    /// without attributes. ParameterAxesMask2 is the only one in that run that carries ComImport
    /// and a CoClass.
    /// </summary>
    public interface ParameterAreaCalculation : IParameterAreaCalculation, IParameterAreaCalculationEvents_Event
    {
    }

    /// <summary>
    /// new ParameterAxesMask2() yields a ParameterAxesMask2Class object typed as this interface,
    /// with IParameterAxesMask2Events_Event supplying its events.
    /// </summary>
    [ComImport]
    [Guid("73DCDE74-A664-4DE2-AE67-0D69435D8D64")]
    [CoClass(typeof(ParameterAxesMask2Class))]
    public interface ParameterAxesMask2 : IParameterAxesMask2, IParameterAxesMask2Events_Event
    {
    }

    public interface ParameterCircularScanDirection : IParameterCircularScanDirection, IParameterCircularScanDirectionEvents_Event
    {
    }

    public interface ParameterCircularScanType : IParameterCircularScanType, IParameterCircularScanTypeEvents_Event
    {
    }

    public interface ParameterDBBeamType : IParameterDBBeamType, IParameterDBBeamTypeEvents_Event
    {
    }

    public interface ParameterEndpointAlgorithmType : IParameterEndpointAlgorithmType, IParameterEndpointAlgorithmTypeEvents_Event
    {
    }

    public interface ParameterEndpointSignalType : IParameterEndpointSignalType, IParameterEndpointSignalTypeEvents_Event
    {
    }

    public interface ParameterEndpointType : IParameterEndpointType, IParameterEndpointTypeEvents_Event
    {
    }

    public interface ParameterFillStyle : IParameterFillStyle, IParameterFillStyleEvents_Event
    {
    }

    public interface ParameterMillMode : IParameterMillMode, IParameterMillModeEvents_Event
    {
    }

    public interface ParameterPolygonScanType : IParameterPolygonScanType, IParameterPolygonScanTypeEvents_Event
    {
    }

    public interface ParameterRCSScanMethod : IParameterRCSScanMethod, IParameterRCSScanMethodEvents_Event
    {
    }

    public interface ParameterRectangularScanDirection : IParameterRectangularScanDirection, IParameterRectangularScanDirectionEvents_Event
    {
    }

    /// <summary>
    /// Wraps IPatternLists alone, with no events interface and no attributes, so it adds no events
    /// and cannot be created with new.
    /// </summary>
    public interface PatternLists : IPatternLists
    {
    }

    /// <summary>
    /// Every pattern type from PatternPoints to PatternStreamFile is creatable, and each CoClass
    /// names the class that new produces. For example, new PatternPolygon() gives a
    /// PatternPolygonClass object typed as PatternPolygon.
    /// </summary>
    [ComImport]
    [Guid("3EAF738F-8338-4FD6-AA86-5D567BCF20CD")]
    [CoClass(typeof(PatternPointsClass))]
    public interface PatternPoints : IPatternPoints, IPatternPointsEvents_Event
    {
    }

    [ComImport]
    [Guid("6B0800FE-3CAF-4C19-B5D7-940BD0A7FEC7")]
    [CoClass(typeof(PatternPolyLineClass))]
    public interface PatternPolyLine : IPatternPolyLine, IPatternPolyLineEvents_Event
    {
    }

    [ComImport]
    [Guid("68B184B2-C4B2-4F21-B3CE-95AEEB4DA415")]
    [CoClass(typeof(PatternPolygonClass))]
    public interface PatternPolygon : IPatternPolygon, IPatternPolygonEvents_Event
    {
    }

    /// <summary>
    /// Uses IPatternShapeEvents_Event, the same events interface as PatternShape, instead of one of
    /// its own. A handler subscribed through either type therefore deals with the same delegate
    /// types.
    /// </summary>
    [ComImport]
    [Guid("083B42E3-A412-42C0-A220-4751193C8D68")]
    [CoClass(typeof(PatternRectangleBaseClass))]
    public interface PatternRectangleBase : IPatternRectangleBase, IPatternShapeEvents_Event
    {
    }

    /// <summary>
    /// Unlike PatternRectangleBase, this type has its own IPatternRectangleEvents_Event, so the two
    /// rectangle types expose different event sets.
    /// </summary>
    [ComImport]
    [Guid("BC13C762-5040-4BA3-824C-DF996CE52E48")]
    [CoClass(typeof(PatternRectangleClass))]
    public interface PatternRectangle : IPatternRectangle, IPatternRectangleEvents_Event
    {
    }

    [ComImport]
    [Guid("693BFD14-5B8E-4A7A-8719-CF3F9857435D")]
    [CoClass(typeof(PatternRegularCrossSectionClass))]
    public interface PatternRegularCrossSection : IPatternRegularCrossSection, IPatternRegularCrossSectionEvents_Event
    {
    }

    /// <summary>
    /// Shares its events interface with PatternRectangleBase above; new yields PatternShapeClass.
    /// </summary>
    [ComImport]
    [Guid("320AE73D-FA18-40A6-970E-991CCA2D448A")]
    [CoClass(typeof(PatternShapeClass))]
    public interface PatternShape : IPatternShape, IPatternShapeEvents_Event
    {
    }

    [ComImport]
    [Guid("2A9E8C91-5AD9-4662-B40B-617AA6BB1BB4")]
    [CoClass(typeof(PatternStreamFileClass))]
    public interface PatternStreamFile : IPatternStreamFile, IPatternStreamFileEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface; new yields PatterningClass.
    /// </summary>
    [ComImport]
    [Guid("80B2F5AC-BF6C-4D98-AE96-791749AA377F")]
    [CoClass(typeof(PatterningClass))]
    public interface Patterning : IPatterning
    {
    }

    /// <summary>
    /// Creatable measurement type with its own events interface, backed by
    /// PeriodicMeasurementClass.
    /// </summary>
    [ComImport]
    [Guid("549D7EC6-A076-4570-A8F1-1CDC52DC6AB7")]
    [CoClass(typeof(PeriodicMeasurementClass))]
    public interface PeriodicMeasurement : IPeriodicMeasurement, IPeriodicMeasurementEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface, so only IPhaseDefinition members are reachable through
    /// this type.
    /// </summary>
    [ComImport]
    [Guid("9DFC2D01-707A-44B9-82D1-BB1038D2797D")]
    [CoClass(typeof(PhaseDefinitionClass))]
    public interface PhaseDefinition : IPhaseDefinition
    {
    }

    /// <summary>
    /// Combined type without attributes. Its events interface is IPositioning2Events_Event, not the
    /// IDBPositioningEvents_Event used by Positioning further down, so the two positioning types do
    /// not share events.
    /// </summary>
    public interface Positioning2 : IPositioning2, IPositioning2Events_Event
    {
    }

    /// <summary>
    /// Joins IDBIonBeamPositioning with IDBBeamPositioningEvents_Event. The events interface does
    /// not follow the member interface's name, so look it up under that name.
    /// </summary>
    public interface DBIonBeamPositioning : IDBIonBeamPositioning, IDBBeamPositioningEvents_Event
    {
    }

    public interface EBeamChargeNeutralizer : IEBeamChargeNeutralizer, IEBeamChargeNeutralizerEvents_Event
    {
    }

    /// <summary>
    /// Creatable data source type; new yields EDSDataSourceClass.
    /// </summary>
    [ComImport]
    [Guid("D0C9DF4F-D453-45CD-822F-E0FEADE1665A")]
    [CoClass(typeof(EDSDataSourceClass))]
    public interface EDSDataSource : IEDSDataSource, IEDSDataSourceEvents_Event
    {
    }

    /// <summary>
    /// Detector type with the shared IDetectorEvents_Event. ETD, CDEM, QuadBSD, SED, SICD, STEM3,
    /// TLD3, TLD and NOC use the same events interface, so one handler method can be attached to
    /// any of them.
    /// </summary>
    [ComImport]
    [Guid("ED8D04F2-493D-482E-AFB8-1B211F857EB1")]
    [CoClass(typeof(ESEMClass))]
    public interface ESEM : IESEM, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// Creatable detector; new yields ETDClass, and events come through IDetectorEvents_Event like
    /// the other detectors.
    /// </summary>
    [ComImport]
    [Guid("1E9BF165-953E-4EEF-A88A-C0412BC9141D")]
    [CoClass(typeof(ETDClass))]
    public interface ETD : IETD, IDetectorEvents_Event
    {
    }

    [ComImport]
    [Guid("0C863B3D-166C-48BA-9A62-B66AA8B86AA1")]
    [CoClass(typeof(ElectronBeamAngleTypeForCP2ControlClass))]
    public interface ElectronBeamAngleTypeForCP2Control : IElectronBeamAngleTypeForCP2Control, IElectronBeamAngleTypeForCP2ControlEvents_Event
    {
    }

    [ComImport]
    [Guid("9F9D7216-7E9D-4EC9-A1EF-845BD2BBE271")]
    [CoClass(typeof(ElectronBeamBeamModeControlClass))]
    public interface ElectronBeamBeamModeControl : IElectronBeamBeamModeControl, IElectronBeamBeamModeControlEvents_Event
    {
    }

    /// <summary>
    /// Shares ICPBeamEvents_Event with TungstenElectronBeam, so beam event handlers are
    /// interchangeable between the two. new yields ElectronBeamClass.
    /// </summary>
    [ComImport]
    [Guid("F28C4B6D-E137-45BD-BEE8-EB076F59A20C")]
    [CoClass(typeof(ElectronBeamClass))]
    public interface ElectronBeam : IElectronBeam, ICPBeamEvents_Event
    {
    }

    /// <summary>
    /// The type name drops the Control suffix of its bases, IElectronBeamLensModeControl and its
    /// events interface. new yields ElectronBeamLensModeClass.
    /// </summary>
    [ComImport]
    [Guid("C892B751-88E8-4679-BFF1-ACE8BB8BE57A")]
    [CoClass(typeof(ElectronBeamLensModeClass))]
    public interface ElectronBeamLensMode : IElectronBeamLensModeControl, IElectronBeamLensModeControlEvents_Event
    {
    }

    /// <summary>
    /// new ElectronSource() creates an ElectronSourceClass object exposed through ISchottkySource
    /// only. There is no events interface, and the member interface's name differs from this type's
    /// name.
    /// </summary>
    [ComImport]
    [Guid("DD4EF03E-F222-4A41-AC95-8E355DA70DF5")]
    [CoClass(typeof(ElectronSourceClass))]
    public interface ElectronSource : ISchottkySource
    {
    }

    /// <summary>
    /// Creatable settings type without an events interface.
    /// </summary>
    [ComImport]
    [Guid("A2504DA1-DFE0-4F67-ABB4-77E8F1D34CF7")]
    [CoClass(typeof(ElementQuantificationColorSettingsClass))]
    public interface ElementQuantificationColorSettings : IElementQuantificationColorSettings
    {
    }

    /// <summary>
    /// Each coloring mode and its Config companion is a separate creatable type with its own events
    /// interface. Neither derives from the other, so each must be reached by its own cast.
    /// </summary>
    [ComImport]
    [Guid("EA1CA3E5-D391-4596-AE28-E66440AB7A7E")]
    [CoClass(typeof(ElementQuantificationColoringModeClass))]
    public interface ElementQuantificationColoringMode : IElementQuantificationColoringMode, IElementQuantificationColoringModeEvents_Event
    {
    }

    [ComImport]
    [Guid("0F78C505-657B-455B-A6F2-0395A34588CB")]
    [CoClass(typeof(ElementQuantificationColoringModeConfigClass))]
    public interface ElementQuantificationColoringModeConfig : IElementQuantificationColoringModeConfig, IElementQuantificationColoringModeConfigEvents_Event
    {
    }

    /// <summary>
    /// Element map counterparts of the quantification coloring types above, following the same
    /// one-type-per-class pattern.
    /// </summary>
    [ComImport]
    [Guid("969C7544-0568-4B71-BEEE-CFBCE7D20A77")]
    [CoClass(typeof(ElementMapColoringModeConfigClass))]
    public interface ElementMapColoringModeConfig : IElementMapColoringModeConfig, IElementMapColoringModeConfigEvents_Event
    {
    }

    [ComImport]
    [Guid("1FA40B17-43F9-4AD8-B0B5-E4ACB10251EB")]
    [CoClass(typeof(ElementMapColoringModeClass))]
    public interface ElementMapColoringMode : IElementMapColoringMode, IElementMapColoringModeEvents_Event
    {
    }

    /// <summary>
    /// Boolean counterpart of NoDegaussControlItemFloat. Its events come from the shared
    /// IControlItemBooleanEvents_Event, not from an interface named after
    /// INoDegaussControlItemBoolean.
    /// </summary>
    [ComImport]
    [Guid("776B89D3-B1C4-49DD-81A7-E7FDCC0B2B65")]
    [CoClass(typeof(NoDegaussControlItemBooleanClass))]
    public interface NoDegaussControlItemBoolean : INoDegaussControlItemBoolean, IControlItemBooleanEvents_Event
    {
    }

    /// <summary>
    /// Creatable scanning type; new yields ScanningClass.
    /// </summary>
    [ComImport]
    [Guid("721521A8-36E2-408A-B94E-07BE4E03DE29")]
    [CoClass(typeof(ScanningClass))]
    public interface Scanning : IScanning, IScanningEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface.
    /// </summary>
    [ComImport]
    [Guid("7949C422-734C-4D4F-91F3-6D0E0E9BD5DD")]
    [CoClass(typeof(SegmentsClass))]
    public interface Segments : ISegments
    {
    }

    /// <summary>
    /// Session and the types after it up to ActiveStageStateControl carry no attributes. Each one
    /// joins a member interface with an events interface and cannot be created with new.
    /// </summary>
    public interface Session : ISession, ISessionEvents_Event
    {
    }

    /// <summary>
    /// Exposes ISidewinderLensModeControl under a name without the Control suffix.
    /// </summary>
    public interface SidewinderLensMode : ISidewinderLensModeControl, ISidewinderLensModeControlEvents_Event
    {
    }

    /// <summary>
    /// Shares ISightPositionEvents_Event with SightPosition. This declaration does not list
    /// SightPosition or ISightPosition among its bases.
    /// </summary>
    public interface SightPosition2 : ISightPosition2, ISightPositionEvents_Event
    {
    }

    public interface SightPosition : ISightPosition, ISightPositionEvents_Event
    {
    }

    /// <summary>
    /// Feed and knife both use ISlicerAxisEvents_Event, so axis event handlers fit either one.
    /// </summary>
    public interface SlicerFeed : ISlicerFeed, ISlicerAxisEvents_Event
    {
    }

    public interface SlicerKnife : ISlicerKnife, ISlicerAxisEvents_Event
    {
    }

    public interface SlicerStateControl : ISlicerStateControl, ISlicerStateControlEvents_Event
    {
    }

    public interface SpecimenExchange : ISpecimenExchange, ISpecimenExchangeEvents_Event
    {
    }

    public interface SpecimenShapeStateControl : ISpecimenShapeStateControl, ISpecimenShapeStateControlEvents_Event
    {
    }

    public interface SpotModeSettings : ISpotModeSettings, ISpotModeSettingsEvents_Event
    {
    }

    public interface ActiveStage : IActiveStage, IActiveStageEvents_Event
    {
    }

    public interface ActiveStageStateControl : IActiveStageStateControl, IActiveStageStateControlEvents_Event
    {
    }

    /// <summary>
    /// Shares IMementoEvents_Event with Memento, but new creates AlexMementoClass, not
    /// MementoClass.
    /// </summary>
    [ComImport]
    [Guid("D1C9BDA0-5F86-400B-AC53-015F13027AA2")]
    [CoClass(typeof(AlexMementoClass))]
    public interface AlexMemento : IAlexMemento, IMementoEvents_Event
    {
    }

    [ComImport]
    [Guid("F437CDDF-E0D4-4820-9F2E-650B5CC77BBE")]
    [CoClass(typeof(AlignmentProcedureClass))]
    public interface AlignmentProcedure : IAlignmentProcedure, IAlignmentProcedureEvents_Event
    {
    }

    /// <summary>
    /// Wraps IApertureMapping alone, with no events and no attributes.
    /// </summary>
    public interface ApertureMapping : IApertureMapping
    {
    }

    [ComImport]
    [Guid("758449C1-5D08-4E3B-A0F8-19B106D147BA")]
    [CoClass(typeof(AperturesClass))]
    public interface Apertures : IApertures, IAperturesEvents_Event
    {
    }

    [ComImport]
    [Guid("C2F6688B-056B-45E8-80B5-E9103CA05862")]
    [CoClass(typeof(AutoIdleControlClass))]
    public interface AutoIdleControl : IAutoIdleControl, IAutoIdleControlEvents_Event
    {
    }

    /// <summary>
    /// Both grid holder control types use IAutomaticQuickFlipGridHolderControlEvents_Event, even
    /// though their member interfaces differ.
    /// </summary>
    public interface AutomaticQuickFlipGridHolderControl2 : IAutomaticQuickFlipGridHolderControl2, IAutomaticQuickFlipGridHolderControlEvents_Event
    {
    }

    public interface AutomaticQuickFlipGridHolderControl : IAutomaticQuickFlipGridHolderControl, IAutomaticQuickFlipGridHolderControlEvents_Event
    {
    }

    public interface AutomaticQuickFlipHolderStateControl : IAutomaticQuickFlipHolderStateControl, IAutomaticQuickFlipHolderStateControlEvents_Event
    {
    }

    /// <summary>
    /// Creatable, unlike the holder state control just above it; new yields
    /// AutomaticQuickFlipSocketStateControlClass.
    /// </summary>
    [ComImport]
    [Guid("BA6A6C5A-5AE6-400D-AFCD-F6529E3DF7D5")]
    [CoClass(typeof(AutomaticQuickFlipSocketStateControlClass))]
    public interface AutomaticQuickFlipSocketStateControl : IAutomaticQuickFlipSocketStateControl, IAutomaticQuickFlipSocketStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("24B53B60-0855-4D56-BE86-246D8BD4E995")]
    [CoClass(typeof(BeamCurrentsClass))]
    public interface BeamCurrents : IBeamCurrents, IBeamCurrentsEvents_Event
    {
    }

    [ComImport]
    [Guid("396CB32E-DA83-455F-809D-533A146381A4")]
    [CoClass(typeof(BeamOnEdgeClass))]
    public interface BeamOnEdge : IBeamOnEdge, IBeamOnEdgeEvents_Event
    {
    }

    [ComImport]
    [Guid("B5674867-9D1D-475B-822F-BF2207A857A9")]
    [CoClass(typeof(BulkStageDeviceClass))]
    public interface BulkStageDevice : IBulkStageDevice, IBulkStageDeviceEvents_Event
    {
    }

    public interface BulkStageNavigation : IBulkStageNavigation, IBulkStageNavigationEvents_Event
    {
    }

    public interface CADPositions : ICADPositions, ICADPositionsEvents_Event
    {
    }

    /// <summary>
    /// Creatable detector sharing IDetectorEvents_Event with the other detector types.
    /// </summary>
    [ComImport]
    [Guid("26BE9AC7-1F26-47C2-A8E5-BF7108CD7F53")]
    [CoClass(typeof(CDEMClass))]
    public interface CDEM : ICDEM, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// Has no events interface and no attributes, so it cannot be created with new, unlike CapProbe
    /// below.
    /// </summary>
    public interface CapProbeCalibration : ICapProbeCalibration
    {
    }

    /// <summary>
    /// Creatable, with no events interface; new yields CapProbeClass.
    /// </summary>
    [ComImport]
    [Guid("CC447577-BC53-44B7-90E8-A3226DCFE05F")]
    [CoClass(typeof(CapProbeClass))]
    public interface CapProbe : ICapProbe
    {
    }

    /// <summary>
    /// The Co-prefixed type names map to member interfaces without that prefix; here the member
    /// interface is IColorSemContext. The CoClass keeps the prefix, as in CoColorSemContextClass.
    /// </summary>
    [ComImport]
    [Guid("E0C3FDDF-8128-46AD-83CC-BEBC20375A69")]
    [CoClass(typeof(CoColorSemContextClass))]
    public interface CoColorSemContext : IColorSemContext, IColorSemContextEvents_Event
    {
    }

    [ComImport]
    [Guid("7375FE0E-B045-4402-88F2-231B45A8CB8C")]
    [CoClass(typeof(CoColorSemEngineSelectorClass))]
    public interface CoColorSemEngineSelector : IColorSemEngineSelector, IColorSemEngineSelectorEvents_Event
    {
    }

    [ComImport]
    [Guid("53877E84-CDCA-4EA7-BEE5-F78098634CAF")]
    [CoClass(typeof(CoColorSemManagerClass))]
    public interface CoColorSemManager : IColorSemManager, IColorSemManagerEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface; only IEdsSceneData members are reachable through it.
    /// </summary>
    [ComImport]
    [Guid("51920288-1388-4BDE-BEAA-8BDF661C5EAC")]
    [CoClass(typeof(CoEdsSceneDataClass))]
    public interface CoEdsSceneData : IEdsSceneData
    {
    }

    [ComImport]
    [Guid("3F856E0E-0AF6-467A-A492-43F1B9EEF652")]
    [CoClass(typeof(CoFibGunControlClass))]
    public interface CoFibGunControl : IFibGunControl, IFibGunControlEvents_Event
    {
    }

    [ComImport]
    [Guid("4EBA4ADE-2C60-4756-B023-FD8FCC29341D")]
    [CoClass(typeof(CoFibHVModuleClass))]
    public interface CoFibHVModule : IFibHVModule, IFibHVModuleEvents_Event
    {
    }

    /// <summary>
    /// Unlike the neighbouring Co-prefixed types, this one has no attributes and cannot be created
    /// with new.
    /// </summary>
    public interface CoLiveEdsSource : ILiveEdsSource, ILiveEdsSourceEvents_Event
    {
    }

    [ComImport]
    [Guid("9423CE7C-0186-4912-AFB1-87755F31A77A")]
    [CoClass(typeof(ColorSemEDSControlClass))]
    public interface ColorSemEDSControl : IColorSemEDSControl, IColorSemEDSControlEvents_Event
    {
    }

    /// <summary>
    /// Creatable source type without an events interface; new yields LMISClass.
    /// </summary>
    [ComImport]
    [Guid("8169A082-8563-43A0-A11A-62E625810C0A")]
    [CoClass(typeof(LMISClass))]
    public interface LMIS : ILMIS
    {
    }

    public interface LeakCurrentPredictor : ILeakCurrentPredictor, ILeakCurrentPredictorEvents_Event
    {
    }

    /// <summary>
    /// Exposes ILevelingStateControl and its events under a different type name; new yields
    /// LevelingSystemLevelingStateClass.
    /// </summary>
    [ComImport]
    [Guid("09E15775-490C-4CEC-9020-FDA1CB028BDF")]
    [CoClass(typeof(LevelingSystemLevelingStateClass))]
    public interface LevelingSystemLevelingState : ILevelingStateControl, ILevelingStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("AFD841B1-820E-41FE-9049-43A16BE2C981")]
    [CoClass(typeof(LineModeSettingsClass))]
    public interface LineModeSettings : ILineModeSettings, ILineModeSettingsEvents_Event
    {
    }

    /// <summary>
    /// Has no attributes, whereas ManualExchangeDevice below is creatable.
    /// </summary>
    public interface LoadlockExchangeDevice : ILoadlockExchangeDevice, ILoadlockExchangeDeviceEvents_Event
    {
    }

    [ComImport]
    [Guid("FAFE56E0-93D4-40A6-9A9E-101CA2F174CF")]
    [CoClass(typeof(ManipulatorClass))]
    public interface Manipulator : IManipulator, IManipulatorEvents_Event
    {
    }

    [ComImport]
    [Guid("890C5EE2-47A3-46BD-8762-AD4536AA2317")]
    [CoClass(typeof(ManualExchangeDeviceClass))]
    public interface ManualExchangeDevice : IManualExchangeDevice, IManualExchangeDeviceEvents_Event
    {
    }

    /// <summary>
    /// Shares IMementoEvents_Event with AlexMemento; new yields MementoClass.
    /// </summary>
    [ComImport]
    [Guid("547A7C34-E2E0-4545-8298-361573587878")]
    [CoClass(typeof(MementoClass))]
    public interface Memento : IMemento, IMementoEvents_Event
    {
    }

    [ComImport]
    [Guid("A97E18D8-8390-425D-8DC8-70EB1ECDD040")]
    [CoClass(typeof(MessageListClass))]
    public interface MessageList : IMessageList, IMessageListEvents_Event
    {
    }

    [ComImport]
    [Guid("3A33F1CF-D481-4094-BB8D-38EFC2FB3281")]
    [CoClass(typeof(MixParametersClass))]
    public interface MixParameters : IMixParameters, IMixParametersEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface, while the MultiGis gas, gases, nozzle and unit types
    /// near the end each have events.
    /// </summary>
    [ComImport]
    [Guid("90E1A004-6DA1-4690-BFAD-C304FFEC89B4")]
    [CoClass(typeof(MultiGisClass))]
    public interface MultiGis : IMultiGis
    {
    }

    /// <summary>
    /// Despite its name, this type exposes IDBPositioning and IDBPositioningEvents_Event, not
    /// IPositioning2.
    /// </summary>
    public interface Positioning : IDBPositioning, IDBPositioningEvents_Event
    {
    }

    public interface QuadBSD : IQuadBSD, IDetectorEvents_Event
    {
    }

    [ComImport]
    [Guid("30D77445-4095-4550-9AF2-7E83940FF0DC")]
    [CoClass(typeof(ReducedAreaSettingsClass))]
    public interface ReducedAreaSettings : IReducedAreaSettings, IReducedAreaSettingsEvents_Event
    {
    }

    [ComImport]
    [Guid("84EED4D9-1C07-495F-88F2-422DC1703781")]
    [CoClass(typeof(RetractableDetectorClass))]
    public interface RetractableDetector : IRetractableDetector, IRetractableDetectorEvents_Event
    {
    }

    /// <summary>
    /// Its events interface, IRetractableDeviceEvents_Event, is also used by MultiGisNozzle.
    /// </summary>
    [ComImport]
    [Guid("8E9A3449-2BD1-4E10-96E4-C144CB8D9D88")]
    [CoClass(typeof(RetractableDeviceClass))]
    public interface RetractableDevice : IRetractableDevice, IRetractableDeviceEvents_Event
    {
    }

    /// <summary>
    /// Its events come from IRetractableStateControlEvents_Event, whose name lacks the Stem part of
    /// the member interface.
    /// </summary>
    [ComImport]
    [Guid("7A6C0E38-C976-403E-B42B-265EA0879A3E")]
    [CoClass(typeof(RetractableStemStateControlClass))]
    public interface RetractableStemStateControl : IRetractableStemStateControl, IRetractableStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("654D631C-60D6-4D3D-94CE-1D661143317E")]
    [CoClass(typeof(SEDClass))]
    public interface SED : ISED, IDetectorEvents_Event
    {
    }

    [ComImport]
    [Guid("0D01B10A-67BC-45E3-8F66-8769AB31882E")]
    [CoClass(typeof(SICDClass))]
    public interface SICD : ISICD, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// Detector type without attributes, so unlike most other detectors it cannot be created with
    /// new.
    /// </summary>
    public interface STEM3 : ISTEM3, IDetectorEvents_Event
    {
    }

    public interface SampleControl : ISampleControl, ISampleControlEvents_Event
    {
    }

    /// <summary>
    /// Has its own ISampleControl2Events_Event, so it does not share events with SampleControl the
    /// way SightPosition2 shares with SightPosition.
    /// </summary>
    public interface SampleControl2 : ISampleControl2, ISampleControl2Events_Event
    {
    }

    public interface StagePositionRestriction : IStagePositionRestriction, IStagePositionRestrictionEvents_Event
    {
    }

    public interface StageRestrictionLimits : IStageRestrictionLimits, IStageRestrictionLimitsEvents_Event
    {
    }

    /// <summary>
    /// Wraps IStatusNode alone, with no events and no attributes.
    /// </summary>
    public interface StatusNode : IStatusNode
    {
    }

    public interface StemSampleHolderSelector : IStemSampleHolderSelector, IStemSampleHolderSelectorEvents_Event
    {
    }

    public interface SystemStatus : ISystemStatus, ISystemStatusEvents_Event
    {
    }

    [ComImport]
    [Guid("70052B18-203A-4ED9-9E2B-25D723F8BF04")]
    [CoClass(typeof(TLD3Class))]
    public interface TLD3 : ITLD3, IDetectorEvents_Event
    {
    }

    [ComImport]
    [Guid("C95E9F38-584D-4FE7-8FC9-F3E12885B4BF")]
    [CoClass(typeof(TLDClass))]
    public interface TLD : ITLD, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// The temperature stage types mix combined types without attributes and creatable ones; only
    /// those carrying CoClass, such as the humidity, preference, profile and state controls,
    /// support new.
    /// </summary>
    public interface TemperatureStageBiasPresetControl : ITemperatureStageBiasPresetControl, ITemperatureStageBiasPresetControlEvents_Event
    {
    }

    public interface TemperatureStageHeatShieldCodeControl : ITemperatureStageHeatShieldCodeControl, ITemperatureStageHeatShieldCodeControlEvents_Event
    {
    }

    [ComImport]
    [Guid("B4ACB22A-08D7-4D07-AC07-5C37527C5B36")]
    [CoClass(typeof(TemperatureStageHumidityStateControlClass))]
    public interface TemperatureStageHumidityStateControl : ITemperatureStageHumidityStateControl, ITemperatureStageHumidityStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("9359063B-C91E-48CC-A01A-283C4D912FB5")]
    [CoClass(typeof(TemperatureStagePreferenceStateControlClass))]
    public interface TemperatureStagePreferenceStateControl : ITemperatureStagePreferenceStateControl, ITemperatureStagePreferenceStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("FED1F646-5F2E-4A89-A4A2-1B11F52D40A4")]
    [CoClass(typeof(TemperatureStageProfileClass))]
    public interface TemperatureStageProfile : ITemperatureStageProfile, ITemperatureStageProfileEvents_Event
    {
    }

    public interface TemperatureStageRecording : ITemperatureStageRecording, ITemperatureStageRecordingEvents_Event
    {
    }

    /// <summary>
    /// Has no events interface and no attributes.
    /// </summary>
    public interface TemperatureStageRecordingFactory : ITemperatureStageRecordingFactory
    {
    }

    public interface TemperatureStageRecordingRecorder : ITemperatureStageRecordingRecorder, ITemperatureStageRecordingRecorderEvents_Event
    {
    }

    [ComImport]
    [Guid("F0797A06-F957-4F50-B661-99371EBD6A7C")]
    [CoClass(typeof(TemperatureStageStateControlClass))]
    public interface TemperatureStageStateControl : ITemperatureStageStateControl, ITemperatureStageStateControlEvents_Event
    {
    }

    /// <summary>
    /// Shares ICPBeamEvents_Event with ElectronBeam; new yields TungstenElectronBeamClass.
    /// </summary>
    [ComImport]
    [Guid("5100279D-1192-4203-8D5E-D70552BB9325")]
    [CoClass(typeof(TungstenElectronBeamClass))]
    public interface TungstenElectronBeam : ITungstenElectronBeam, ICPBeamEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface, unlike TungstenElectronBeam.
    /// </summary>
    [ComImport]
    [Guid("3713C565-2683-42A6-A464-B8E516816F9E")]
    [CoClass(typeof(TungstenSourceClass))]
    public interface TungstenSource : ITungstenSource
    {
    }

    [ComImport]
    [Guid("D837839D-A05F-43A0-B08C-3E5551E8B309")]
    [CoClass(typeof(VacuumAutoFloodModeClass))]
    public interface VacuumAutoFloodMode : IVacuumAutoFloodMode, IVacuumAutoFloodModeEvents_Event
    {
    }

    /// <summary>
    /// Its events come from IVacuumBakeOut_EColumnHeaterBehavior_Events_Event, which differs from
    /// the events interface of VacuumBakeOut below.
    /// </summary>
    public interface VacuumBakeOutEColumnHeater : IVacuumBakeOutEColumnHeater, IVacuumBakeOut_EColumnHeaterBehavior_Events_Event
    {
    }

    [ComImport]
    [Guid("D2A8DC5C-9F80-40AE-9A9E-D768B8157E92")]
    [CoClass(typeof(VacuumBakeOutModeClass))]
    public interface VacuumBakeOutMode : IVacuumBakeOutMode, IVacuumBakeOutModeEvents_Event
    {
    }

    /// <summary>
    /// Joins IVacuumBakeOut with IVacuumBakeOut_GIVBehavior_Events_Event and carries no attributes.
    /// </summary>
    public interface VacuumBakeOut : IVacuumBakeOut, IVacuumBakeOut_GIVBehavior_Events_Event
    {
    }

    [ComImport]
    [Guid("8271DC0B-F55E-40F4-8D6E-CBCDDB4CCBB2")]
    [CoClass(typeof(VacuumCleanConnectFlushModeClass))]
    public interface VacuumCleanConnectFlushMode : IVacuumCleanConnectFlushMode, IVacuumCleanConnectFlushModeEvents_Event
    {
    }

    /// <summary>
    /// Creatable, with no events interface.
    /// </summary>
    [ComImport]
    [Guid("D7DBF6F6-094F-4160-9A9F-77CC4E533B1B")]
    [CoClass(typeof(VacuumCompartmentsBaseClass))]
    public interface VacuumCompartmentsBase : IVacuumCompartmentsBase
    {
    }

    [ComImport]
    [Guid("51C61095-A55C-4BEF-AF54-1C92E385AFE8")]
    [CoClass(typeof(VacuumEBVRequestStateControlClass))]
    public interface VacuumEBVRequestStateControl : IVacuumEBVRequestStateControl, IVacuumEBVRequestStateControlEvents_Event
    {
    }

    /// <summary>
    /// Exposes ILoadlockAccess and its events under a vacuum-prefixed name that differs from the
    /// member interface.
    /// </summary>
    public interface VacuumExchangeLocks : ILoadlockAccess, ILoadlockAccessEvents_Event
    {
    }

    [ComImport]
    [Guid("68E693C9-182D-4F47-A458-8D4B86E62584")]
    [CoClass(typeof(VacuumGasTypeClass))]
    public interface VacuumGasType : IVacuumGasType, IVacuumGasTypeEvents_Event
    {
    }

    [ComImport]
    [Guid("F646BB0C-716B-4B2E-8F5D-BE77E64BD5F3")]
    [CoClass(typeof(VacuumGaugeClass))]
    public interface VacuumGauge : IVacuumGauge, IVacuumGaugeEvents_Event
    {
    }

    [ComImport]
    [Guid("74C919F8-329E-45DB-8960-FCA67BCB5E39")]
    [CoClass(typeof(VacuumIgpClass))]
    public interface VacuumIgp : IVacuumIgp, IVacuumIgpEvents_Event
    {
    }

    [ComImport]
    [Guid("6F140715-60AE-4FEA-96EA-E18F0E9FE375")]
    [CoClass(typeof(VacuumModeClass))]
    public interface VacuumMode : IVacuumMode, IVacuumModeEvents_Event
    {
    }

    /// <summary>
    /// One of the few vacuum types without attributes, so it cannot be created with new.
    /// </summary>
    public interface VacuumNeedleValve : IVacuumNeedleValve, IVacuumNeedleValveEvents_Event
    {
    }

    [ComImport]
    [Guid("BC71BE95-361F-4CA4-AE6F-A62EE04ED892")]
    [CoClass(typeof(VacuumOnOffDeviceClass))]
    public interface VacuumOnOffDevice : IVacuumOnOffDevice, IVacuumOnOffDeviceEvents_Event
    {
    }

    /// <summary>
    /// Has no attributes, while VacuumPLAType below is creatable.
    /// </summary>
    public interface VacuumPLAFamily : IVacuumPLAFamily, IVacuumPLAFamilyEvents_Event
    {
    }

    [ComImport]
    [Guid("D0473DCA-5D7F-4AE9-8EB8-05B61656CF75")]
    [CoClass(typeof(VacuumPLATypeClass))]
    public interface VacuumPLAType : IVacuumPLAType, IVacuumPLATypeEvents_Event
    {
    }

    [ComImport]
    [Guid("B60BE52D-6369-4EEF-8569-09D4FA84FAEA")]
    [CoClass(typeof(VacuumPurgeGasTypeClass))]
    public interface VacuumPurgeGasType : IVacuumPurgeGasType, IVacuumPurgeGasTypeEvents_Event
    {
    }

    [ComImport]
    [Guid("91E9330E-EB33-4620-A7FD-0568DDDF9FBB")]
    [CoClass(typeof(VacuumRoomClass))]
    public interface VacuumRoom : IVacuumRoom, IVacuumRoomEvents_Event
    {
    }

    [ComImport]
    [Guid("46194D13-4952-4C04-B8C0-E94109CD57DF")]
    [CoClass(typeof(VacuumRotaryPumpClass))]
    public interface VacuumRotaryPump : IVacuumRotaryPump, IVacuumRotaryPumpEvents_Event
    {
    }

    [ComImport]
    [Guid("E28E3CD2-E7E7-4380-85A4-509825EFF87A")]
    [CoClass(typeof(VacuumSensorOnOffClass))]
    public interface VacuumSensorOnOff : IVacuumSensorOnOff, IVacuumSensorOnOffEvents_Event
    {
    }

    [ComImport]
    [Guid("BF934FB9-C083-4BDD-A250-E226FB698C45")]
    [CoClass(typeof(VacuumTurboPumpClass))]
    public interface VacuumTurboPump : IVacuumTurboPump, IVacuumTurboPumpEvents_Event
    {
    }

    [ComImport]
    [Guid("638A5B32-C7F5-4FDA-B059-8E8F7DA95B85")]
    [CoClass(typeof(VacuumValveClass))]
    public interface VacuumValve : IVacuumValve, IVacuumValveEvents_Event
    {
    }

    /// <summary>
    /// Gas, gases and unit each have their own events interface, and each CoClass names the class
    /// that new creates.
    /// </summary>
    [ComImport]
    [Guid("3A2506FC-7871-46B8-BA96-F33F249A85DE")]
    [CoClass(typeof(MultiGisGasClass))]
    public interface MultiGisGas : IMultiGisGas, IMultiGisGasEvents_Event
    {
    }

    [ComImport]
    [Guid("6F518CCA-7AF3-45CD-B799-41777D1F38B3")]
    [CoClass(typeof(MultiGisGasesClass))]
    public interface MultiGisGases : IMultiGisGases, IMultiGisGasesEvents_Event
    {
    }

    /// <summary>
    /// Uses IRetractableDeviceEvents_Event, shared with RetractableDevice, rather than an interface
    /// named after INozzle.
    /// </summary>
    [ComImport]
    [Guid("61F848A8-4A84-4BA9-8029-D55A2090B6A4")]
    [CoClass(typeof(MultiGisNozzleClass))]
    public interface MultiGisNozzle : IMultiGisNozzle, IRetractableDeviceEvents_Event
    {
    }

    [ComImport]
    [Guid("64DAEB97-2DA2-4D52-918D-966686EDC1FE")]
    [CoClass(typeof(MultiGisUnitClass))]
    public interface MultiGisUnit : IMultiGisUnit, IMultiGisUnitEvents_Event
    {
    }

    /// <summary>
    /// Creatable detector sharing IDetectorEvents_Event with the others.
    /// </summary>
    [ComImport]
    [Guid("FBCB32BA-0D7D-4E8B-8334-BB44231C156C")]
    [CoClass(typeof(NOCClass))]
    public interface NOC : INOC, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// The gas, nozzle and status types that follow are each creatable and each have an events
    /// interface of the same stem.
    /// </summary>
    [ComImport]
    [Guid("1EFF7DAD-E991-45FA-B501-889D09DD79B4")]
    [CoClass(typeof(NanochemixGasClass))]
    public interface NanochemixGas : INanochemixGas, INanochemixGasEvents_Event
    {
    }

    [ComImport]
    [Guid("11624284-3CC6-41E2-9207-8EB53D168985")]
    [CoClass(typeof(NanochemixNozzleClass))]
    public interface NanochemixNozzle : INanochemixNozzle, INanochemixNozzleEvents_Event
    {
    }

    [ComImport]
    [Guid("D8813EAA-2FB2-428A-B27E-45E833D952D7")]
    [CoClass(typeof(NanochemixStatusClass))]
    public interface NanochemixStatus : INanochemixStatus, INanochemixStatusEvents_Event
    {
    }

    /// <summary>
    /// Navigation and NavigationRestrictions close the file as combined types without attributes;
    /// they cannot be created with new.
    /// </summary>
    public interface Navigation : INavigation, INavigationEvents_Event
    {
    }

    public interface NavigationRestrictions : INavigationRestrictions, INavigationRestrictionsEvents_Event
    {
    }
}
