/*
 * Declares the instrument types that managed code uses by plain names, each joining one member
 * interface with, in most cases, an event interface. Types marked ComImport with a Guid and a
 * CoClass attribute let C# write new Acquisition(); the compiler turns this into creation of the
 * named class, returned typed as the interface. For these types the Guid is the interface identity
 * that COM is asked for when an object is cast to the type. Types without these attributes are
 * ordinary interfaces that only merge two contracts and cannot be created with new. No type
 * declares members of its own, so every method, property and event comes from the inherited
 * interfaces.
 */
using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// Acquisition inherits no event interface, so a reference of this type offers only
    /// IAcquisition members. The global:: prefix on a base starts name lookup at the root
    /// namespace, so a nested name cannot hide it; bases written without it are found by normal
    /// lookup from xTInstrument.
    /// </summary>
    [ComImport]
    [Guid("DB821F45-F84B-4317-A4E5-0468FDF8FD84")]
    [CoClass(typeof(AcquisitionClass))]
    public interface Acquisition : global::xTInstrument.IAcquisition
    {
    }

    /// <summary>
    /// AlexMemento and Memento both inherit IMementoEvents_Event, so a handler written against that
    /// event interface fits either type.
    /// </summary>
    [ComImport]
    [Guid("D1C9BDA0-5F86-400B-AC53-015F13027AA2")]
    [CoClass(typeof(AlexMementoClass))]
    public interface AlexMemento : global::xTInstrument.IAlexMemento, IMementoEvents_Event
    {
    }

    [ComImport]
    [Guid("F437CDDF-E0D4-4820-9F2E-650B5CC77BBE")]
    [CoClass(typeof(AlignmentProcedureClass))]
    public interface AlignmentProcedure : global::xTInstrument.IAlignmentProcedure, IAlignmentProcedureEvents_Event
    {
    }

    [ComImport]
    [Guid("758449C1-5D08-4E3B-A0F8-19B106D147BA")]
    [CoClass(typeof(AperturesClass))]
    public interface Apertures : global::xTInstrument.IApertures, IAperturesEvents_Event
    {
    }

    /// <summary>
    /// AutoGainOffsetAction shares IActionEvents_Event with CompleteFrameAction, GrabFrameAction,
    /// MultipleCompleteFrameAction and MultipleGrabFrameAction, so code that waits on action events
    /// can treat all five alike through that one interface.
    /// </summary>
    [ComImport]
    [Guid("0952949B-83EE-4DC9-91F3-071A57271DF7")]
    [CoClass(typeof(AutoGainOffsetActionClass))]
    public interface AutoGainOffsetAction : global::xTInstrument.IAutoGainOffsetAction, global::xTInstrument.IActionEvents_Event
    {
    }

    [ComImport]
    [Guid("C2F6688B-056B-45E8-80B5-E9103CA05862")]
    [CoClass(typeof(AutoIdleControlClass))]
    public interface AutoIdleControl : global::xTInstrument.IAutoIdleControl, IAutoIdleControlEvents_Event
    {
    }

    [ComImport]
    [Guid("24B53B60-0855-4D56-BE86-246D8BD4E995")]
    [CoClass(typeof(BeamCurrentsClass))]
    public interface BeamCurrents : global::xTInstrument.IBeamCurrents, IBeamCurrentsEvents_Event
    {
    }

    [ComImport]
    [Guid("1D0F5BEE-E4CC-4609-83E3-29629517022C")]
    [CoClass(typeof(BeamTravelClass))]
    public interface BeamTravel : global::xTInstrument.IBeamTravel, IBeamTravelEvents_Event
    {
    }

    /// <summary>
    /// No event interface is inherited, so this type exposes IBigSnapshotFactory members only.
    /// </summary>
    [ComImport]
    [Guid("50E40B54-E621-4AD3-AC98-EDE0E9AA64A7")]
    [CoClass(typeof(BigSnapshotFactoryClass))]
    public interface BigSnapshotFactory : global::xTInstrument.IBigSnapshotFactory
    {
    }

    /// <summary>
    /// CDEM is one of the detector types that inherit IDetectorEvents_Event; ICE, NOC, QuadBSD,
    /// SED, SICD, STEM3, TLD3, TLD, ETD and ESEM take the same one, so detector event handling can
    /// be written once against it.
    /// </summary>
    [ComImport]
    [Guid("26BE9AC7-1F26-47C2-A8E5-BF7108CD7F53")]
    [CoClass(typeof(CDEMClass))]
    public interface CDEM : global::xTInstrument.ICDEM, IDetectorEvents_Event
    {
    }

    [ComImport]
    [Guid("CC447577-BC53-44B7-90E8-A3226DCFE05F")]
    [CoClass(typeof(CapProbeClass))]
    public interface CapProbe : global::xTInstrument.ICapProbe
    {
    }

    /// <summary>
    /// The Co prefix appears only on this type and its class; the members come from IFibGunControl,
    /// and new CoFibGunControl() creates CoFibGunControlClass.
    /// </summary>
    [ComImport]
    [Guid("3F856E0E-0AF6-467A-A492-43F1B9EEF652")]
    [CoClass(typeof(CoFibGunControlClass))]
    public interface CoFibGunControl : global::xTInstrument.IFibGunControl, IFibGunControlEvents_Event
    {
    }

    [ComImport]
    [Guid("4EBA4ADE-2C60-4756-B023-FD8FCC29341D")]
    [CoClass(typeof(CoFibHVModuleClass))]
    public interface CoFibHVModule : global::xTInstrument.IFibHVModule, IFibHVModuleEvents_Event
    {
    }

    [ComImport]
    [Guid("6DEAE095-3F8D-404A-9FCF-B3DD772A42BA")]
    [CoClass(typeof(CompleteFrameActionClass))]
    public interface CompleteFrameAction : global::xTInstrument.ICompleteFrameAction, global::xTInstrument.IActionEvents_Event
    {
    }

    /// <summary>
    /// ConsumableList adds list events. ConsumableListEntry below inherits the same IConsumableList
    /// but no event interface, and new creates its own ConsumableListEntryClass.
    /// </summary>
    [ComImport]
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A")]
    [CoClass(typeof(ConsumableListClass))]
    public interface ConsumableList : global::xTInstrument.IConsumableList, IConsumableListEvents_Event
    {
    }

    /// <summary>
    /// Whatever its name suggests, this type exposes the IConsumableList members, so an entry
    /// reference offers exactly the list's methods and properties and no events.
    /// </summary>
    [ComImport]
    [Guid("C7249F14-2BF5-43EE-991E-28C34F699D3A")]
    [CoClass(typeof(ConsumableListEntryClass))]
    public interface ConsumableListEntry : global::xTInstrument.IConsumableList
    {
    }

    [ComImport]
    [Guid("294F7955-3482-43A9-B5A7-DFEA4ECF5693")]
    [CoClass(typeof(FibSourceHeatClass))]
    public interface FibSourceHeat : IFibSourceHeat, IFibSourceHeatEvents_Event
    {
    }

    /// <summary>
    /// FullFrameSettings, LineModeSettings and ExternalModeSettings can be created with new;
    /// ReducedAreaSettings and SpotModeSettings are plain interfaces that cannot.
    /// </summary>
    [ComImport]
    [Guid("7B68E79D-409A-4BAE-987F-8FC2D71F080C")]
    [CoClass(typeof(FullFrameSettingsClass))]
    public interface FullFrameSettings : IFullFrameSettings, IFullFrameSettingsEvents_Event
    {
    }

    [ComImport]
    [Guid("A36CC2DC-52D1-4BF6-AFD3-8F052B7C3F5B")]
    [CoClass(typeof(GISHeaterStateControlClass))]
    public interface GISHeaterStateControl : IGISHeaterStateControl, IGISHeaterStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("2D5EFB5B-3C88-4BAC-80A1-BF63979EF7A5")]
    [CoClass(typeof(GISNeedleStateControlClass))]
    public interface GISNeedleStateControl : IGISNeedleStateControl, IGISNeedleStateControlEvents_Event
    {
    }

    /// <summary>
    /// GISPort has no ComImport, Guid or CoClass attribute, so it is a plain managed interface. new
    /// GISPort() does not compile, and the type serves only as a name that joins IGISPort and
    /// IGISPortEvents_Event.
    /// </summary>
    public interface GISPort : IGISPort, IGISPortEvents_Event
    {
    }

    /// <summary>
    /// Gis inherits IGIS only, so unlike GISHeaterStateControl and GISNeedleStateControl it exposes
    /// no events.
    /// </summary>
    [ComImport]
    [Guid("80C3C766-E874-467A-BD31-33DCDFCE83C6")]
    [CoClass(typeof(GisClass))]
    public interface Gis : IGIS
    {
    }

    /// <summary>
    /// GrabFrameAction is the one action type here without a CoClass. Unlike CompleteFrameAction,
    /// it cannot be created with new, even though it takes the same action events.
    /// </summary>
    public interface GrabFrameAction : IGrabFrameAction, IActionEvents_Event
    {
    }

    public interface Holder : IHolder, IHolderEvents_Event
    {
    }

    public interface ImageDataSource : IImageDataSource, IImageDataSourceEvents_Event
    {
    }

    /// <summary>
    /// ImageDataSources can be created and has no events, while ImageDataSource above is a plain
    /// interface that carries IImageDataSourceEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("29CF59B4-3399-4FA5-9F14-74CE9A7F6F9F")]
    [CoClass(typeof(ImageDataSourcesClass))]
    public interface ImageDataSources : IImageDataSources
    {
    }

    [ComImport]
    [Guid("00A74075-BC17-4A80-AA4C-FA688DA17108")]
    [CoClass(typeof(ImageSourceClass))]
    public interface ImageSource : IImageSource
    {
    }

    /// <summary>
    /// InfraredBeam can be created but, unlike IonBeam and ElectronBeam, does not inherit
    /// ICPBeamEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("02FD515B-FDE0-432B-B028-FD382D0AF4BE")]
    [CoClass(typeof(InfraredBeamClass))]
    public interface InfraredBeam : IInfraredBeam
    {
    }

    /// <summary>
    /// Neither base name matches the type name: members come from IControlItemInstalledPLAMode and
    /// events from IPlaInsertTypeModeEvents_Event.
    /// </summary>
    public interface InstalledPLAControl : IControlItemInstalledPLAMode, IPlaInsertTypeModeEvents_Event
    {
    }

    /// <summary>
    /// ICE is a plain interface and cannot be created with new, yet it takes the same detector
    /// events as the creatable CDEM or SED.
    /// </summary>
    public interface ICE : IICE, IDetectorEvents_Event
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
    /// MultiGis itself has no events; the gas, gases, nozzle and unit types below each inherit an
    /// event interface.
    /// </summary>
    [ComImport]
    [Guid("90E1A004-6DA1-4690-BFAD-C304FFEC89B4")]
    [CoClass(typeof(MultiGisClass))]
    public interface MultiGis : IMultiGis
    {
    }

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
    /// MultiGisNozzle inherits IRetractableDeviceEvents_Event rather than an event interface named
    /// after itself, so its events have the same shape as those of RetractableDevice.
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

    [ComImport]
    [Guid("C76F93DF-A85D-4465-B6E8-3075BBD12C3B")]
    [CoClass(typeof(MultipleCompleteFrameActionClass))]
    public interface MultipleCompleteFrameAction : global::xTInstrument.IMultipleCompleteFrameAction, global::xTInstrument.IActionEvents_Event
    {
    }

    [ComImport]
    [Guid("86C210C2-718E-40FB-9D29-27C629F0226B")]
    [CoClass(typeof(MultipleGrabFrameActionClass))]
    public interface MultipleGrabFrameAction : global::xTInstrument.IMultipleGrabFrameAction, global::xTInstrument.IActionEvents_Event
    {
    }

    [ComImport]
    [Guid("FBCB32BA-0D7D-4E8B-8334-BB44231C156C")]
    [CoClass(typeof(NOCClass))]
    public interface NOC : global::xTInstrument.INOC, global::xTInstrument.IDetectorEvents_Event
    {
    }

    /// <summary>
    /// The three Nanochemix types can each be created with new, and each pairs with an event
    /// interface named after it.
    /// </summary>
    [ComImport]
    [Guid("1EFF7DAD-E991-45FA-B501-889D09DD79B4")]
    [CoClass(typeof(NanochemixGasClass))]
    public interface NanochemixGas : global::xTInstrument.INanochemixGas, global::xTInstrument.INanochemixGasEvents_Event
    {
    }

    [ComImport]
    [Guid("11624284-3CC6-41E2-9207-8EB53D168985")]
    [CoClass(typeof(NanochemixNozzleClass))]
    public interface NanochemixNozzle : global::xTInstrument.INanochemixNozzle, global::xTInstrument.INanochemixNozzleEvents_Event
    {
    }

    [ComImport]
    [Guid("D8813EAA-2FB2-428A-B27E-45E833D952D7")]
    [CoClass(typeof(NanochemixStatusClass))]
    public interface NanochemixStatus : global::xTInstrument.INanochemixStatus, global::xTInstrument.INanochemixStatusEvents_Event
    {
    }

    /// <summary>
    /// NoDegaussControlItemBoolean and NoDegaussControlItemFloat take the general
    /// IControlItemBooleanEvents_Event and IControlItemFloatEvents_Event rather than event
    /// interfaces named after themselves.
    /// </summary>
    [ComImport]
    [Guid("776B89D3-B1C4-49DD-81A7-E7FDCC0B2B65")]
    [CoClass(typeof(NoDegaussControlItemBooleanClass))]
    public interface NoDegaussControlItemBoolean : global::xTInstrument.INoDegaussControlItemBoolean, global::xTInstrument.IControlItemBooleanEvents_Event
    {
    }

    [ComImport]
    [Guid("0756AD6C-A135-4380-A3BD-AF9F1F5F57BA")]
    [CoClass(typeof(NoDegaussControlItemFloatClass))]
    public interface NoDegaussControlItemFloat : global::xTInstrument.INoDegaussControlItemFloat, global::xTInstrument.IControlItemFloatEvents_Event
    {
    }

    /// <summary>
    /// Normalization inherits no event interface, so only INormalization members are reachable
    /// through it.
    /// </summary>
    [ComImport]
    [Guid("CA3B5E9B-7FD5-4C74-8E74-80CA18C12999")]
    [CoClass(typeof(NormalizationClass))]
    public interface Normalization : global::xTInstrument.INormalization
    {
    }

    /// <summary>
    /// The base comes from the Common namespace, not xTInstrument. ObjectmodelServiceObject and
    /// ObjectmodelServiceObjectProxy below differ in name and in which class new creates.
    /// </summary>
    [ComImport]
    [Guid("A00AF8F7-2915-476D-9BD5-EBB9E1A5323E")]
    [CoClass(typeof(ObjectmodelServiceObjectClass))]
    public interface ObjectmodelServiceObject : global::Common.IRendarioObjectmodelObject
    {
    }

    [ComImport]
    [Guid("A00AF8F7-2915-476D-9BD5-EBB9E1A5323E")]
    [CoClass(typeof(ObjectmodelServiceObjectProxyClass))]
    public interface ObjectmodelServiceObjectProxy : global::Common.IRendarioObjectmodelObject
    {
    }

    /// <summary>
    /// From here through ParameterScanDirection, every Parameter type except ParameterAxesMask2
    /// carries no COM attributes and only pairs a parameter interface with its own event interface.
    /// </summary>
    public interface ParameterAreaCalculation : global::xTInstrument.IParameterAreaCalculation, global::xTInstrument.IParameterAreaCalculationEvents_Event
    {
    }

    /// <summary>
    /// ParameterAxesMask2 is the only parameter type in this group that can be created; new
    /// ParameterAxesMask2() yields ParameterAxesMask2Class.
    /// </summary>
    [ComImport]
    [Guid("73DCDE74-A664-4DE2-AE67-0D69435D8D64")]
    [CoClass(typeof(ParameterAxesMask2Class))]
    public interface ParameterAxesMask2 : global::xTInstrument.IParameterAxesMask2, global::xTInstrument.IParameterAxesMask2Events_Event
    {
    }

    public interface ParameterCircularScanDirection : global::xTInstrument.IParameterCircularScanDirection, global::xTInstrument.IParameterCircularScanDirectionEvents_Event
    {
    }

    public interface ParameterCircularScanType : global::xTInstrument.IParameterCircularScanType, global::xTInstrument.IParameterCircularScanTypeEvents_Event
    {
    }

    public interface ParameterDBBeamType : global::xTInstrument.IParameterDBBeamType, global::xTInstrument.IParameterDBBeamTypeEvents_Event
    {
    }

    public interface ParameterFillStyle : global::xTInstrument.IParameterFillStyle, global::xTInstrument.IParameterFillStyleEvents_Event
    {
    }

    public interface ParameterMillMode : global::xTInstrument.IParameterMillMode, global::xTInstrument.IParameterMillModeEvents_Event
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

    public interface ParameterRectangularScanType : IParameterRectangularScanType, IParameterRectangularScanTypeEvents_Event
    {
    }

    public interface ParameterScanDirection : IParameterScanDirection, IParameterScanDirectionEvents_Event
    {
    }

    [ComImport]
    [Guid("F5873D73-800D-421A-8A7B-1888845398EF")]
    [CoClass(typeof(PatternBitmapClass))]
    public interface PatternBitmap : IPatternBitmap, IPatternBitmapEvents_Event
    {
    }

    [ComImport]
    [Guid("7EC0E919-B356-4AA1-ADD0-F25B42322656")]
    [CoClass(typeof(PatternCircleClass))]
    public interface PatternCircle : IPatternCircle, IPatternCircleEvents_Event
    {
    }

    [ComImport]
    [Guid("3A2F8EAE-9952-4C58-B96E-C5767F4BC11D")]
    [CoClass(typeof(PatternCleaningCrossSectionClass))]
    public interface PatternCleaningCrossSection : IPatternCleaningCrossSection, IPatternCleaningCrossSectionEvents_Event
    {
    }

    /// <summary>
    /// PatternEngine2 and PatternEngine differ in member interface but share
    /// IPatternEngineEvents_Event, so one handler can serve both. PatternEngines has an event
    /// interface of its own.
    /// </summary>
    [ComImport]
    [Guid("56DE283A-7438-4A1E-BB98-45E70E96F80E")]
    [CoClass(typeof(PatternEngine2Class))]
    public interface PatternEngine2 : IPatternEngine2, IPatternEngineEvents_Event
    {
    }

    [ComImport]
    [Guid("B7041924-081B-464E-B464-E49E16DD4925")]
    [CoClass(typeof(PatternEngineClass))]
    public interface PatternEngine : IPatternEngine, IPatternEngineEvents_Event
    {
    }

    [ComImport]
    [Guid("7689F49D-5C5B-473A-ABF6-82B0B407E88C")]
    [CoClass(typeof(PatternEnginesClass))]
    public interface PatternEngines : IPatternEngines, IPatternEnginesEvents_Event
    {
    }

    /// <summary>
    /// PatternFactory is plain and has no events; it only renames IPatternFactory.
    /// </summary>
    public interface PatternFactory : IPatternFactory
    {
    }

    /// <summary>
    /// Unlike PatternBitmap, PatternCircle and PatternCleaningCrossSection above, PatternGroup,
    /// PatternLine and the pattern types later in the file have no CoClass, so they cannot be made
    /// with new.
    /// </summary>
    public interface PatternGroup : IPatternGroup, IPatternGroupEvents_Event
    {
    }

    public interface PatternLine : IPatternLine, IPatternLineEvents_Event
    {
    }

    public interface QuadBSD : IQuadBSD, IDetectorEvents_Event
    {
    }

    public interface ReducedAreaSettings : IReducedAreaSettings, IReducedAreaSettingsEvents_Event
    {
    }

    public interface RetractableDetector : IRetractableDetector, IRetractableDetectorEvents_Event
    {
    }

    /// <summary>
    /// RetractableDevice can be created. RetractableDetector above cannot, and it uses its own
    /// event interface rather than IRetractableDeviceEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("8E9A3449-2BD1-4E10-96E4-C144CB8D9D88")]
    [CoClass(typeof(RetractableDeviceClass))]
    public interface RetractableDevice : IRetractableDevice, IRetractableDeviceEvents_Event
    {
    }

    /// <summary>
    /// The event interface leaves Stem out of its name: the members come from
    /// IRetractableStemStateControl, the events from IRetractableStateControlEvents_Event.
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

    public interface STEM3 : ISTEM3, IDetectorEvents_Event
    {
    }

    public interface SpecimenExchange : ISpecimenExchange, ISpecimenExchangeEvents_Event
    {
    }

    /// <summary>
    /// Session and SpecimenExchange are plain interfaces, so new Session() does not compile.
    /// </summary>
    public interface Session : ISession, ISessionEvents_Event
    {
    }

    [ComImport]
    [Guid("721521A8-36E2-408A-B94E-07BE4E03DE29")]
    [CoClass(typeof(ScanningClass))]
    public interface Scanning : IScanning, IScanningEvents_Event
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

    [ComImport]
    [Guid("7949C422-734C-4D4F-91F3-6D0E0E9BD5DD")]
    [CoClass(typeof(SegmentsClass))]
    public interface Segments : ISegments
    {
    }

    [ComImport]
    [Guid("3713C565-2683-42A6-A464-B8E516816F9E")]
    [CoClass(typeof(TungstenSourceClass))]
    public interface TungstenSource : ITungstenSource
    {
    }

    /// <summary>
    /// TungstenElectronBeam, ElectronBeam and IonBeam all inherit ICPBeamEvents_Event, so beam
    /// events can be handled the same way whichever of them is held. TungstenSource, LMIS and
    /// ElectronSource have no events.
    /// </summary>
    [ComImport]
    [Guid("5100279D-1192-4203-8D5E-D70552BB9325")]
    [CoClass(typeof(TungstenElectronBeamClass))]
    public interface TungstenElectronBeam : ITungstenElectronBeam, ICPBeamEvents_Event
    {
    }

    /// <summary>
    /// StatusNode is plain and has no events, while SystemStatus next to it adds
    /// ISystemStatusEvents_Event.
    /// </summary>
    public interface StatusNode : IStatusNode
    {
    }

    public interface SystemStatus : ISystemStatus, ISystemStatusEvents_Event
    {
    }

    public interface StemSampleHolderSelector : IStemSampleHolderSelector, IStemSampleHolderSelectorEvents_Event
    {
    }

    public interface SpotModeSettings : ISpotModeSettings, ISpotModeSettingsEvents_Event
    {
    }

    /// <summary>
    /// The four TemperatureStage types can all be created with new, and each has an event interface
    /// bearing its own name.
    /// </summary>
    [ComImport]
    [Guid("F0797A06-F957-4F50-B661-99371EBD6A7C")]
    [CoClass(typeof(TemperatureStageStateControlClass))]
    public interface TemperatureStageStateControl : ITemperatureStageStateControl, ITemperatureStageStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("9359063B-C91E-48CC-A01A-283C4D912FB5")]
    [CoClass(typeof(TemperatureStagePreferenceStateControlClass))]
    public interface TemperatureStagePreferenceStateControl : ITemperatureStagePreferenceStateControl, ITemperatureStagePreferenceStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("B4ACB22A-08D7-4D07-AC07-5C37527C5B36")]
    [CoClass(typeof(TemperatureStageHumidityStateControlClass))]
    public interface TemperatureStageHumidityStateControl : ITemperatureStageHumidityStateControl, ITemperatureStageHumidityStateControlEvents_Event
    {
    }

    [ComImport]
    [Guid("FED1F646-5F2E-4A89-A4A2-1B11F52D40A4")]
    [CoClass(typeof(TemperatureStageProfileClass))]
    public interface TemperatureStageProfile : ITemperatureStageProfile, ITemperatureStageProfileEvents_Event
    {
    }

    /// <summary>
    /// SidewinderLensMode maps to ISidewinderLensModeControl; Control is dropped from the type name
    /// but kept in both bases.
    /// </summary>
    public interface SidewinderLensMode : ISidewinderLensModeControl, ISidewinderLensModeControlEvents_Event
    {
    }

    public interface ElectronBeam : IElectronBeam, ICPBeamEvents_Event
    {
    }

    public interface ElectronBeamLensMode : IElectronBeamLensModeControl, IElectronBeamLensModeControlEvents_Event
    {
    }

    public interface ElectronBeamBeamModeControl : IElectronBeamBeamModeControl, IElectronBeamBeamModeControlEvents_Event
    {
    }

    public interface EBeamChargeNeutralizer : IEBeamChargeNeutralizer, IEBeamChargeNeutralizerEvents_Event
    {
    }

    /// <summary>
    /// The type is named ElectronSource but inherits ISchottkySource, and new ElectronSource()
    /// creates ElectronSourceClass. No events are exposed.
    /// </summary>
    [ComImport]
    [Guid("DD4EF03E-F222-4A41-AC95-8E355DA70DF5")]
    [CoClass(typeof(ElectronSourceClass))]
    public interface ElectronSource : ISchottkySource
    {
    }

    [ComImport]
    [Guid("30273279-1DB4-4AFB-8DEE-E13CD42F4A98")]
    [CoClass(typeof(FibGunControlStateControlClass))]
    public interface FibGunControlStateControl : IFibGunControlStateControl, IFibGunControlStateControlEvents_Event
    {
    }

    /// <summary>
    /// The base is spelled IDBInfraRedBeamPositioning with a capital R, and C# names are
    /// case-sensitive. Infrared and ion beam positioning share IDBBeamPositioningEvents_Event,
    /// while Positioning below uses IDBPositioningEvents_Event.
    /// </summary>
    public interface DBInfraredBeamPositioning : IDBInfraRedBeamPositioning, IDBBeamPositioningEvents_Event
    {
    }

    public interface DBIonBeamPositioning : IDBIonBeamPositioning, IDBBeamPositioningEvents_Event
    {
    }

    public interface ETD : IETD, IDetectorEvents_Event
    {
    }

    public interface ESEM : IESEM, IDetectorEvents_Event
    {
    }

    /// <summary>
    /// ExchangeDevices can be created and has no events. LoadlockExchangeDevice and
    /// ManualExchangeDevice carry their own event interfaces, and only ManualExchangeDevice has a
    /// CoClass.
    /// </summary>
    [ComImport]
    [Guid("FEE58E55-0096-4125-8C32-F2B83DDBB2D8")]
    [CoClass(typeof(ExchangeDevicesClass))]
    public interface ExchangeDevices : IExchangeDevices
    {
    }

    [ComImport]
    [Guid("B2653355-8A0D-427E-9D5C-635EF38D4A22")]
    [CoClass(typeof(ExternalModeSettingsClass))]
    public interface ExternalModeSettings : IExternalModeSettings, IExternalModeSettingsEvents_Event
    {
    }

    [ComImport]
    [Guid("197E8BAC-7A57-4043-9B40-5E19AB7A2CC2")]
    [CoClass(typeof(IonBeamClass))]
    public interface IonBeam : IIonBeam, ICPBeamEvents_Event
    {
    }

    [ComImport]
    [Guid("8169A082-8563-43A0-A11A-62E625810C0A")]
    [CoClass(typeof(LMISClass))]
    public interface LMIS : ILMIS
    {
    }

    /// <summary>
    /// The type name says LevelingSystemLevelingState, but its bases are the ILevelingStateControl
    /// pair.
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

    public interface LoadlockExchangeDevice : ILoadlockExchangeDevice, ILoadlockExchangeDeviceEvents_Event
    {
    }

    public interface PatternList : IPatternList, IPatternListEvents_Event
    {
    }

    public interface PatternLists : IPatternLists
    {
    }

    public interface PatternPoints : IPatternPoints, IPatternPointsEvents_Event
    {
    }

    public interface PatternPolyLine : IPatternPolyLine, IPatternPolyLineEvents_Event
    {
    }

    public interface PatternPolygon : IPatternPolygon, IPatternPolygonEvents_Event
    {
    }

    /// <summary>
    /// PatternRectangleBase takes IPatternShapeEvents_Event, the same event interface as
    /// PatternShape, while PatternRectangle has IPatternRectangleEvents_Event of its own.
    /// </summary>
    public interface PatternRectangleBase : IPatternRectangleBase, IPatternShapeEvents_Event
    {
    }

    public interface PatternRectangle : IPatternRectangle, IPatternRectangleEvents_Event
    {
    }

    public interface PatternRegularCrossSection : IPatternRegularCrossSection, IPatternRegularCrossSectionEvents_Event
    {
    }

    public interface PatternShape : IPatternShape, IPatternShapeEvents_Event
    {
    }

    public interface PatternStreamFile : IPatternStreamFile, IPatternStreamFileEvents_Event
    {
    }

    /// <summary>
    /// Patterning has no events and no CoClass; it only renames IPatterning.
    /// </summary>
    public interface Patterning : IPatterning
    {
    }

    /// <summary>
    /// Positioning maps to IDBPositioning, so the DB prefix is dropped from the type name but not
    /// from the bases.
    /// </summary>
    public interface Positioning : IDBPositioning, IDBPositioningEvents_Event
    {
    }

    /// <summary>
    /// Each Vacuum type from here to the end can be created through its matching Class type, and
    /// every one except VacuumCompartmentsBase also inherits an event interface named after it.
    /// </summary>
    [ComImport]
    [Guid("D837839D-A05F-43A0-B08C-3E5551E8B309")]
    [CoClass(typeof(VacuumAutoFloodModeClass))]
    public interface VacuumAutoFloodMode : IVacuumAutoFloodMode, IVacuumAutoFloodModeEvents_Event
    {
    }

    [ComImport]
    [Guid("D2A8DC5C-9F80-40AE-9A9E-D768B8157E92")]
    [CoClass(typeof(VacuumBakeOutModeClass))]
    public interface VacuumBakeOutMode : IVacuumBakeOutMode, IVacuumBakeOutModeEvents_Event
    {
    }

    /// <summary>
    /// VacuumCompartmentsBase inherits only IVacuumCompartmentsBase, so no vacuum event handler can
    /// be attached through this type.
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

    [ComImport]
    [Guid("BC71BE95-361F-4CA4-AE6F-A62EE04ED892")]
    [CoClass(typeof(VacuumOnOffDeviceClass))]
    public interface VacuumOnOffDevice : IVacuumOnOffDevice, IVacuumOnOffDeviceEvents_Event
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

    /// <summary>
    /// As with the other ComImport types, casting a COM object to VacuumValve asks that object for
    /// the interface identified by this Guid.
    /// </summary>
    [ComImport]
    [Guid("638A5B32-C7F5-4FDA-B059-8E8F7DA95B85")]
    [CoClass(typeof(VacuumValveClass))]
    public interface VacuumValve : IVacuumValve, IVacuumValveEvents_Event
    {
    }
}
