// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace xTInstrument
{
    /// <summary>
    /// Gives each of these type-library names a declaration so code that refers to them compiles,
    /// and none of them adds anything to call. Each interface is empty, so a reference typed as one
    /// can only be stored, passed on, compared with null or cast to another type. The single enum
    /// has no named members.
    /// </summary>
    public interface AcquireImageParameters
    {
    }

    public interface IAlexMementoIlluminationBright
    {
    }

    public interface IAlexMementoIlluminationDark
    {
    }

    public interface IAlexMementoLUT
    {
    }

    public interface IAlexMementoSizeXY
    {
    }

    public interface IControlItemInstalledPLAMode
    {
    }

    public interface IControlItemPlasmaCleaningMode
    {
    }

    public interface IControlItemPoleTip
    {
    }

    public interface IControlItemScanMode
    {
    }

    public interface IControlItemSemOpticalMode
    {
    }

    public interface IDBElectronBeamPositioning
    {
    }

    public interface IDBHeightmap
    {
    }

    public interface IDBInfraRedBeamPositioning
    {
    }

    public interface IDBIonBeamPositioning
    {
    }

    public interface IDBPositioning
    {
    }

    /// <summary>
    /// IDetector and IDetectorEvents are empty here, and IDetectorEvents_Event in
    /// EventInterfaces.cs is empty as well, so no type in this namespace offers a detector event to
    /// hook.
    /// </summary>
    public interface IDetector
    {
    }

    public interface IDetectorEvents
    {
    }

    public interface IEBeamChargeNeutralizer
    {
    }

    public interface IGISPort
    {
    }

    public interface IGrabFrameAction
    {
    }

    public interface IHolder
    {
    }

    public interface IICE
    {
    }

    public interface IImageDataSource
    {
    }

    public interface ILoadlockExchangeDevice
    {
    }

    public interface IParameterAreaCalculation
    {
    }

    public interface IParameterCircularScanDirection
    {
    }

    public interface IParameterCircularScanType
    {
    }

    public interface IParameterDBBeamType
    {
    }

    public interface IParameterFillStyle
    {
    }

    public interface IParameterMillMode
    {
    }

    public interface IParameterPolygonScanType
    {
    }

    public interface IParameterRCSScanMethod
    {
    }

    public interface IParameterRectangularScanDirection
    {
    }

    public interface IParameterRectangularScanType
    {
    }

    public interface IParameterScanDirection
    {
    }

    public interface IPatternFactory
    {
    }

    public interface IPatternGroup
    {
    }

    public interface IPatternLine
    {
    }

    public interface IPatternList
    {
    }

    public interface IPatternLists
    {
    }

    public interface IPostloadAction
    {
    }

    public interface IQuadBSD
    {
    }

    public interface ISTEM3
    {
    }

    public interface ISegmentedDetector
    {
    }

    public interface ISession
    {
    }

    public interface ISidewinderLensModeControl
    {
    }

    public interface ISource
    {
    }

    public interface ISpecimenExchange
    {
    }

    public interface ISpotModeSettings
    {
    }

    public interface IStatusNode
    {
    }

    public interface IStemSampleHolderSelector
    {
    }

    public interface ISystemStatus
    {
    }

    public interface MessageEntry
    {
    }

    public interface PersistableImage
    {
    }

    public interface Segment
    {
    }

    /// <summary>
    /// With no members, enBeamTravelState keeps int as its underlying type. Its default value is 0
    /// and any int can be cast to it, but no value has a name.
    /// </summary>
    public enum enBeamTravelState
    {
    }
}
