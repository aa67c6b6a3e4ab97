/*
 * Declares the COM-facing types for an instrument library and a private-data parser. Three
 * dispatch-only event interfaces cover scan, stage and vacuum notifications. Each has a set of
 * delegate types whose parameter lists copy those event methods one for one, so .NET handlers can
 * be typed to match. A fixed-layout image-info struct and a group of value and bit-flag enums
 * follow, and a dual interface turns instrument and user mementos into a string and back. Calls
 * are matched to these members by DispId and parameter types, not by name or position, so those
 * must stay as declared.
 */
namespace XTLIBLib
{
    /// <summary>
    /// Calls reach an implementer through IDispatch::Invoke with the DispId on each method, so
    /// member order here has no effect, but a changed DispId or parameter type breaks dispatch.
    /// Most settings are reported as a pair: an Actual event on an odd DispId and a Target event on
    /// the next even one, with the same parameter shape.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("7B34B3F2-8AD9-11D4-A5EF-00B0D03B7B0E"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IScanControlEvents
    {
        /// <summary>
        /// The scan-mode argument is the only enum-typed parameter in this interface; ComAliasName
        /// keeps the type-library name of that type with the parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ScanModeActualValueChanged([System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibScanMode")] XTLIBLib.XTLibScanMode varScanMode);
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ScanModeTargetValueChanged([System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibScanMode")] XTLIBLib.XTLibScanMode varScanMode);
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void DwellTimeActualValueChanged(double dDwellTime);
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DwellTimeTargetValueChanged(double dDwellTime);
        /// <summary>
        /// Pixel counts arrive as 32-bit ints, one event per axis, so a handler that needs both
        /// dimensions must keep the last value seen for the other axis.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void NrOfVertPixelsActualValueChanged(int lNrOfVertPixels);
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void NrOfVertPixelsTargetValueChanged(int lNrOfVertPixels);
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void NrOfHorPixelsActualValueChanged(int lNrOfHorPixels);
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void NrOfHorPixelsTargetValueChanged(int lNrOfHorPixels);
        /// <summary>
        /// DispIds jump from 8 to 11 here; dispatch matches by number, so closing the gap by
        /// renumbering would send these events to the wrong handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SpecimenTiltActualValueChanged(double dSpecimenTilt);
        /// <summary>
        /// The parameter is named without the d prefix used by the Actual twin above, but the type
        /// and position are the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SpecimenTiltTargetValueChanged(double SpecimenTilt);
        /// <summary>
        /// Both dimensions come in one call, so X and Y can't be seen out of step the way the
        /// separate pixel-count events can.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ScanFieldSizeActualValueChanged(double dSizeX, double dSizeY);
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void ScanFieldSizeTargetValueChanged(double dSizeX, double dSizeY);
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void RotationActualValueChanged(double dRotation);
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void RotationTargetValueChanged(double dRotation);
        /// <summary>
        /// Four In ints in the order start X, start Y, size X, size Y; for example an area starting
        /// at (100, 50) that is 200 by 150 is delivered as 100, 50, 200, 150.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SelectedAreaActualValueChanged([System.Runtime.InteropServices.In] int lXStartPos, [System.Runtime.InteropServices.In] int lYStartPos, [System.Runtime.InteropServices.In] int lXSize, [System.Runtime.InteropServices.In] int lYSize);
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SelectedAreaTargetValueChanged([System.Runtime.InteropServices.In] int lXStartPos, [System.Runtime.InteropServices.In] int lYStartPos, [System.Runtime.InteropServices.In] int lXSize, [System.Runtime.InteropServices.In] int lYSize);
        /// <summary>
        /// Only the on/off state comes with this event; the area bounds come separately through
        /// DispIds 17 and 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SelectedAreaStateActualValueChanged([System.Runtime.InteropServices.In] bool bSAState);
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void SelectedAreaStateTargetValueChanged([System.Runtime.InteropServices.In] bool bSAState);
        /// <summary>
        /// The spot is given as two int coordinates, matching the int start positions of the
        /// selected-area events rather than the double field sizes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SpotActualValueChanged([System.Runtime.InteropServices.In] int lXPos, [System.Runtime.InteropServices.In] int lYPos);
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SpotTargetValueChanged([System.Runtime.InteropServices.In] int lXPos, [System.Runtime.InteropServices.In] int lYPos);
    }
    /// <summary>
    /// One delegate per event method, listed alphabetically rather than by DispId; each has the
    /// same parameters as its named method, so a signature change in the interface must be made
    /// here too. ComVisible(false) keeps these delegate types out of what COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_DwellTimeActualValueChangedEventHandler(double dDwellTime);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_DwellTimeTargetValueChangedEventHandler(double dDwellTime);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_NrOfHorPixelsActualValueChangedEventHandler(int lNrOfHorPixels);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_NrOfHorPixelsTargetValueChangedEventHandler(int lNrOfHorPixels);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_NrOfVertPixelsActualValueChangedEventHandler(int lNrOfVertPixels);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_NrOfVertPixelsTargetValueChangedEventHandler(int lNrOfVertPixels);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_RotationActualValueChangedEventHandler(double dRotation);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_RotationTargetValueChangedEventHandler(double dRotation);
    /// <summary>
    /// Carries X then Y in the same order as ScanFieldSizeActualValueChanged, so a handler bound to
    /// it gets the width first.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_ScanFieldSizeActualValueChangedEventHandler(double dSizeX, double dSizeY);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_ScanFieldSizeTargetValueChangedEventHandler(double dSizeX, double dSizeY);
    /// <summary>
    /// Keeps the same ComAliasName as the interface method so both signatures describe the
    /// parameter the same way.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_ScanModeActualValueChangedEventHandler([System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibScanMode")] XTLIBLib.XTLibScanMode varScanMode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_ScanModeTargetValueChangedEventHandler([System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibScanMode")] XTLIBLib.XTLibScanMode varScanMode);
    /// <summary>
    /// Parameter order is start X, start Y, size X, size Y, exactly as DispId 17 delivers them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SelectedAreaActualValueChangedEventHandler([System.Runtime.InteropServices.In] int lXStartPos, [System.Runtime.InteropServices.In] int lYStartPos, [System.Runtime.InteropServices.In] int lXSize, [System.Runtime.InteropServices.In] int lYSize);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SelectedAreaStateActualValueChangedEventHandler([System.Runtime.InteropServices.In] bool bSAState);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SelectedAreaStateTargetValueChangedEventHandler([System.Runtime.InteropServices.In] bool bSAState);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SelectedAreaTargetValueChangedEventHandler([System.Runtime.InteropServices.In] int lXStartPos, [System.Runtime.InteropServices.In] int lYStartPos, [System.Runtime.InteropServices.In] int lXSize, [System.Runtime.InteropServices.In] int lYSize);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SpecimenTiltActualValueChangedEventHandler(double dSpecimenTilt);
    /// <summary>
    /// Parameter name follows the interface's Target tilt method, without the d prefix; only type
    /// and position matter to a caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SpecimenTiltTargetValueChangedEventHandler(double SpecimenTilt);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SpotActualValueChangedEventHandler([System.Runtime.InteropServices.In] int lXPos, [System.Runtime.InteropServices.In] int lYPos);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IScanControlEvents_SpotTargetValueChangedEventHandler([System.Runtime.InteropServices.In] int lXPos, [System.Runtime.InteropServices.In] int lYPos);
    /// <summary>
    /// A separate stage event interface with its own Guid; its DispIds restart at 1, so they don't
    /// clash with _IStageControlEvents, which also uses 1 and 2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("B78EEEA0-8DF4-4B03-ABE5-4E66F9D216F3"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IStageControl2Events
    {
        /// <summary>
        /// Reports completion of a move as a single bool, with no axis or position data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void MoveCompletedChanged([System.Runtime.InteropServices.In] bool bMoveCompleted);
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void HomedChanged([System.Runtime.InteropServices.In] bool bHomeChanged);
    }
    /// <summary>
    /// Delegates for the two stage events, listed alphabetically; each copies its interface
    /// method's single In bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStageControl2Events_HomedChangedEventHandler([System.Runtime.InteropServices.In] bool bHomeChanged);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStageControl2Events_MoveCompletedChangedEventHandler([System.Runtime.InteropServices.In] bool bMoveCompleted);
    /// <summary>
    /// Stage position and limit notifications; an implementer receives them by DispId like the
    /// other event interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("7B34B3E8-8AD9-11D4-A5EF-00B0D03B7B0E"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IStageControlEvents
    {
        /// <summary>
        /// One call carries an axis mask and five double positions named X, Y, Z, T and R; those
        /// letters match five of the six bits in tagStageAxisMask, which also defines a B bit that
        /// has no position parameter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void StageActualPositionChanged([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] XTLIBLib.StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXPos, [System.Runtime.InteropServices.In] double dYPos, [System.Runtime.InteropServices.In] double dZPos, [System.Runtime.InteropServices.In] double dTPos, [System.Runtime.InteropServices.In] double dRPos);
        /// <summary>
        /// Takes no arguments, so a handler learns only that the limits changed, not their new
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void StageLimitsChanged();
    }
    /// <summary>
    /// Parameter list must stay identical to StageActualPositionChanged: the mask first, then X, Y,
    /// Z, T, R in that order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStageControlEvents_StageActualPositionChangedEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] XTLIBLib.StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXPos, [System.Runtime.InteropServices.In] double dYPos, [System.Runtime.InteropServices.In] double dZPos, [System.Runtime.InteropServices.In] double dTPos, [System.Runtime.InteropServices.In] double dRPos);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStageControlEvents_StageLimitsChangedEventHandler();
    /// <summary>
    /// Vacuum events follow the Actual/Target pairing of the scan events: pressure on DispIds 1 and
    /// 2, user mode on 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("8B506284-8A1D-11D4-A5EE-00B0D03B7B0E"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IVacSystemControlEvents
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void PressureActualValueChanged([System.Runtime.InteropServices.In] double dPressure);
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void PressureTargetValueChanged([System.Runtime.InteropServices.In] double dPressure);
        /// <summary>
        /// The mode travels as an enum-typed value; the enum values below for vacuum user modes
        /// start at 1, so a 0 here would match no named mode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ModeActualValueChanged([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibVacuumUserMode")] XTLIBLib.XTLibVacuumUserMode varXTLibVacuumUserMode);
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ModeTargetValueChanged([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibVacuumUserMode")] XTLIBLib.XTLibVacuumUserMode varXTLibVacuumUserMode);
    }
    /// <summary>
    /// Delegates for the four vacuum events, in alphabetical order; each copies the In parameters
    /// of its interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVacSystemControlEvents_ModeActualValueChangedEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibVacuumUserMode")] XTLIBLib.XTLibVacuumUserMode varXTLibVacuumUserMode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVacSystemControlEvents_ModeTargetValueChangedEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibVacuumUserMode")] XTLIBLib.XTLibVacuumUserMode varXTLibVacuumUserMode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVacSystemControlEvents_PressureActualValueChangedEventHandler([System.Runtime.InteropServices.In] double dPressure);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVacSystemControlEvents_PressureTargetValueChangedEventHandler([System.Runtime.InteropServices.In] double dPressure);
    /// <summary>
    /// Sequential layout with Pack=4 puts the four 32-bit ints at byte offsets 0, 4, 8 and 12, 16
    /// bytes in all; reordering or retyping a field changes what native code reads. All fields are
    /// already 4-byte aligned, so the pack value adds no padding.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _XTLibImageInfo
    {
        public int lWidth;
        public int lHeight;
        public int iBitsPerSample;
        public int iBitShift;
    }
    /// <summary>
    /// Values are distinct powers of two from 1 to 2048, so several states fit in one int with
    /// bitwise OR and are tested with AND. For example HT_ON | DEGAUSS_BUSY is 1 | 128 = 129. The
    /// enum has no [Flags] attribute, so ToString on 129 prints the number rather than the two
    /// names.
    /// </summary>
    public enum tagHTState
    {
        HT_ON = 1,
        HT_OFF = 2,
        HT_RAMPING_UP = 4,
        HT_RAMPING_DOWN = 8,
        HT_INITIALIZING = 16,
        HT_DISABLED = 32,
        HT_VAC_NOT_OK = 64,
        DEGAUSS_BUSY = 128,
        AVA_MOVING = 256,
        L1_RAMPING = 512,
        SOURCE_ON = 1024,
        SOURCE_OFF = 2048,
    }
    /// <summary>
    /// Values run 1 to 9 with no zero member, so default(tagLensMode) is 0 and matches no name;
    /// check with Enum.IsDefined before trusting an incoming value.
    /// </summary>
    public enum tagLensMode
    {
        LensModeUHR = 1,
        LensModeHR = 2,
        LensModeIntermediate = 3,
        LensModeEDX = 4,
        LensModeCathode = 5,
        LensModeFIBI = 6,
        LensModeStandard = 7,
        LensModeAnalytical = 8,
        LensModeFishEye = 9,
    }
    /// <summary>
    /// Also starts at 1, so a zero-initialized field holds no named leveling state, and
    /// LevelingStateUnknown is 4, not the default.
    /// </summary>
    public enum tagLevelingState
    {
        LevelingStateOff = 1,
        LevelingStateOn = 2,
        LevelingStateQuiet = 3,
        LevelingStateUnknown = 4,
    }
    /// <summary>
    /// Each axis owns one bit, and STAGE_AXIS_ALL is 63 = 1+2+4+8+16+32, the OR of all six. A mask
    /// for X and Z is 1 | 4 = 5; STAGE_AXIS_NONE is 0, which is also the default.
    /// </summary>
    public enum tagStageAxisMask
    {
        STAGE_AXIS_NONE = 0,
        STAGE_AXIS_X = 1,
        STAGE_AXIS_Y = 2,
        STAGE_AXIS_Z = 4,
        STAGE_AXIS_T = 8,
        STAGE_AXIS_R = 16,
        STAGE_AXIS_B = 32,
        STAGE_AXIS_ALL = 63,
    }
    /// <summary>
    /// Values 0 to 3 are a plain group, then electron, ion and optical channels take four values
    /// each: 4 to 7, 8 to 11 and 12 to 15. Above 3, value / 4 gives the group and value % 4 the
    /// index in it. For example 9 gives group 2 (ion) and index 1, which is XTLIB_CHANNEL_1_ION.
    /// </summary>
    public enum tagXTLibActiveChannel
    {
        XTLIB_CHANNEL_0 = 0,
        XTLIB_CHANNEL_1 = 1,
        XTLIB_CHANNEL_2 = 2,
        XTLIB_CHANNEL_CCD = 3,
        XTLIB_CHANNEL_0_ELECTRON = 4,
        XTLIB_CHANNEL_1_ELECTRON = 5,
        XTLIB_CHANNEL_2_ELECTRON = 6,
        XTLIB_CHANNEL_3_ELECTRON = 7,
        XTLIB_CHANNEL_0_ION = 8,
        XTLIB_CHANNEL_1_ION = 9,
        XTLIB_CHANNEL_2_ION = 10,
        XTLIB_CHANNEL_3_ION = 11,
        XTLIB_CHANNEL_0_OPTICAL = 12,
        XTLIB_CHANNEL_1_OPTICAL = 13,
        XTLIB_CHANNEL_2_OPTICAL = 14,
        XTLIB_CHANNEL_3_OPTICAL = 15,
    }
    /// <summary>
    /// Zero is XTLIB_START, so an unset field of this type means start rather than no action.
    /// </summary>
    public enum tagXTLibAutoFunctionAction
    {
        XTLIB_START = 0,
        XTLIB_STOP = 1,
        XTLIB_CANCEL = 2,
    }
    /// <summary>
    /// Two values; zero, the default, is the synchronous setting.
    /// </summary>
    public enum tagXTLibCallMode
    {
        XTLIB_SYNC_CALLS = 0,
        XTLIB_ASYNC_CALLS = 1,
    }
    /// <summary>
    /// XTLIB_CHANNELSTATE_RUN is 0, so a zero-initialized field reads as running.
    /// </summary>
    public enum tagXTLibChannelState
    {
        XTLIB_CHANNELSTATE_RUN = 0,
        XTLIB_CHANNELSTATE_STOP = 1,
        XTLIB_CHANNELSTATE_CANCEL = 2,
    }
    /// <summary>
    /// Four formats numbered 0 to 3; the two TIF entries differ only in the bit depth in their
    /// names.
    /// </summary>
    public enum tagXTLibFileFormat
    {
        XTLIB_TIF8 = 0,
        XTLIB_TIF16 = 1,
        XTLIB_BMP = 2,
        XTLIB_JPG = 3,
    }
    /// <summary>
    /// The value is the base-2 exponent of the count in the name: 1 &lt;&lt; value gives it, so
    /// XTLIB_FRAMES_16 is 4 because 1 &lt;&lt; 4 = 16. Value 8 gives 256, the largest named count.
    /// </summary>
    public enum tagXTLibFilterFrames
    {
        XTLIB_FRAMES_1 = 0,
        XTLIB_FRAMES_2 = 1,
        XTLIB_FRAMES_4 = 2,
        XTLIB_FRAMES_8 = 3,
        XTLIB_FRAMES_16 = 4,
        XTLIB_FRAMES_32 = 5,
        XTLIB_FRAMES_64 = 6,
        XTLIB_FRAMES_128 = 7,
        XTLIB_FRAMES_256 = 8,
    }
    /// <summary>
    /// Zero, the default, is XTLIB_LIVE.
    /// </summary>
    public enum tagXTLibFilterMode
    {
        XTLIB_LIVE = 0,
        XTLIB_AVERAGE = 1,
        XTLIB_INTEGRATE = 2,
    }
    /// <summary>
    /// Zero, the default, is XTLIB_TEST_MODE rather than XTLIB_RUN_MODE.
    /// </summary>
    public enum tagXTLibMode
    {
        XTLIB_TEST_MODE = 0,
        XTLIB_RUN_MODE = 1,
    }
    /// <summary>
    /// Picks which end of a range is meant: 0 for the lower bound, 1 for the upper.
    /// </summary>
    public enum tagXTLibRange
    {
        XTLIB_RANGE_MIN = 0,
        XTLIB_RANGE_MAX = 1,
    }
    /// <summary>
    /// XTLIB_SCAN_NONE is -1, so the zero default of this enum is XTLIB_SCAN_EXTERNAL, not NONE; a
    /// field left uninitialized reads as external scanning.
    /// </summary>
    public enum tagXTLibScanMode
    {
        XTLIB_SCAN_NONE = -1,
        XTLIB_SCAN_EXTERNAL = 0,
        XTLIB_SCAN_FULLFRAME = 1,
        XTLIB_SCAN_SPOT = 2,
        XTLIB_SCAN_LINE = 3,
    }
    /// <summary>
    /// Modes start at 1, so 0 is not a valid user mode.
    /// </summary>
    public enum tagXTLibVacuumUserMode
    {
        XTLIB_VACUUMUSER_MODE_HIVAC = 1,
        XTLIB_VACUUMUSER_MODE_CHARGENEUT = 2,
        XTLIB_VACUUMUSER_MODE_ENVIRONMENTAL = 3,
    }
    /// <summary>
    /// States 1 to 6 with no zero member; XTLIB_VACUUM_USER_STATE_ERROR is the highest value.
    /// </summary>
    public enum tagXTLibVacuumUserState
    {
        XTLIB_VACUUM_USER_STATE_ALL_AIR = 1,
        XTLIB_VACUUM_USER_STATE_PUMPING = 2,
        XTLIB_VACUUM_USER_STATE_PREVAC = 3,
        XTLIB_VACUUM_USER_STATE_VACUUM = 4,
        XTLIB_VACUUM_USER_STATE_VENTING = 5,
        XTLIB_VACUUM_USER_STATE_ERROR = 6,
    }
}
namespace XTPRIVATEDATAPARSERLib
{
    /// <summary>
    /// The type library flags are FDual with no InterfaceType attribute, so the interface is
    /// treated as dual. Callers may bind through the vtable, where slots follow declaration order,
    /// so members must not be reordered. DispIds are 1, 2, 4, 5 and 6; 3 is not used. A failing
    /// HRESULT from any member is raised as an exception, not returned.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual), System.Runtime.InteropServices.Guid("8B561E73-5F20-4F90-B4D6-40C90579F33C")]
    public interface IxTPrivateDataParser
    {
        /// <summary>
        /// Takes an instrument memento and a user memento as interface pointers and returns the
        /// result as a BSTR marshaled to a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ExportPrivateData([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInstrument.Memento Memento, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.UserMemento UserMemento);
        /// <summary>
        /// Mirrors ExportPrivateData: a BSTR goes in and the two mementos come back as out
        /// interface pointers. If the call throws, neither out value should be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ImportPrivateData([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrivateData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out xTInstrument.Memento Memento, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out DatabarConfigLib.UserMemento UserMemento);
        /// <summary>
        /// Takes a databar configurator interface and returns a BSTR; unlike the export methods, it
        /// needs no memento.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_SelectedDatabar([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.Configurator pIConfigurator);
        /// <summary>
        /// Same inputs as ExportPrivateData plus a databar configurator as a third In interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ExportPrivateDataEx([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInstrument.Memento Memento, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.UserMemento UserMemento, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.Configurator DatabarConfigurator);
        /// <summary>
        /// Extends ExportPrivateDataEx with a fourth In argument, a BSTR of user text, passed after
        /// the configurator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ExportPrivateDataOverrideUserText([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] xTInstrument.Memento Memento, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.UserMemento UserMemento, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DatabarConfigLib.Configurator DatabarConfigurator, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserText);
    }
}
