/*
 * Declares the enums, fixed-layout structs and COM interop contracts shared by an imaging
 * pipeline, an image persistence server and a scan-pattern data library. The structs pin field
 * order and packing so that their bytes line up with records in native memory. The COM types hold
 * no managed code: each call goes through the runtime to the COM object registered under the
 * type's GUID. In the pattern library, a list or buffer hands out a separate access object, and
 * that object returns raw native pointers for a range of indices. Buffer change notifications
 * reach a handler object only between its Subscribe and Unsubscribe calls.
 */
namespace LibImagePipeline
{
    /// <summary>
    /// Every enum in this namespace declares an int base and explicit numbers, so each crosses
    /// interop as a 32-bit value and adding a member never renumbers the others.
    /// </summary>
    public enum Mix_Mode : int
    {
        enMix_Mode_Off = 0,
        enMix_Mode_Gray = 1,
        enMix_Mode_R = 2,
        enMix_Mode_G = 3,
        enMix_Mode_B = 4,
        enMix_Mode_RG = 5,
        enMix_Mode_GB = 6,
        enMix_Mode_RB = 7,
        enMix_Mode_RGB = 8,
        /// <summary>
        /// COUNT equals the number of real members (0..8 here), so it can size a per-mode array or
        /// bound a range check such as value &lt; COUNT; it is not a selectable mode.
        /// </summary>
        enMix_Mode_COUNT = 9,
    }

    /// <summary>
    /// The COUNT member of 3 covers Off, SyncOn and On.
    /// </summary>
    public enum Mix_State : int
    {
        enMix_State_Off = 0,
        enMix_State_SyncOn = 1,
        enMix_State_On = 2,
        enMix_State_COUNT = 3,
    }

    /// <summary>
    /// Gray8bits, Gray16bits and RGB take 0..2, and COUNT is 3.
    /// </summary>
    public enum Mix_Type : int
    {
        enMix_Type_Gray8bits = 0,
        enMix_Type_Gray16bits = 1,
        enMix_Type_RGB = 2,
        enMix_Type_COUNT = 3,
    }

    /// <summary>
    /// COUNT is 3 and bounds the three decay modes, Single, Average and Kalman.
    /// </summary>
    public enum OptimizeLutDecay_Mode : int
    {
        enLUTControl_Mode_Single = 0,
        enLUTControl_Mode_Average = 1,
        enLUTControl_Mode_Kalman = 2,
        enOptimizeLutDecay_Mode_COUNT = 3,
    }

    /// <summary>
    /// Four doubles sit at offsets 0, 8, 16 and 24, for 32 bytes in all; Pack = 8 adds no padding
    /// because each double is already 8-aligned.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct Pattern_Dimensions
    {
        public double dLeft;
        public double dRight;
        public double dTop;
        public double dBottom;
    }

    /// <summary>
    /// The relative pair (dX, dY) comes before the absolute pair, at offsets 0 and 8 versus 16 and
    /// 24, and that order must be kept for native readers of the 32-byte record.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct Pattern_GeometryPoint
    {
        public double dX;
        public double dY;
        public double dXabsolute;
        public double dYabsolute;
    }

    public enum Pattern_Group_Type : int
    {
        enPattern_Group_Type_Patterns = 0,
        enPattern_Group_Type_Annotations = 1,
        enPattern_Group_Type_Measurements = 2,
        enPattern_Group_Type_COUNT = 3,
    }

    /// <summary>
    /// Pack = 2 puts the two one-byte flags at offsets 0 and 1 and the shorts at 2 and 4, giving 6
    /// bytes per point; the flags are sbyte rather than C# bool so each stays exactly one byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    public struct Pattern_Image_Point
    {
        public sbyte bIsBeamBlank;
        public sbyte bIsRasterGate;
        public short nX;
        public short nY;
    }

    /// <summary>
    /// Together is 0, Interior and Frame take 1 and 2, and the two combined orders take 3 and 4,
    /// with COUNT at 5.
    /// </summary>
    public enum Pattern_MillFrame_Type : int
    {
        enPattern_MillFrame_Type_Together = 0,
        enPattern_MillFrame_Type_Interior = 1,
        enPattern_MillFrame_Type_Frame = 2,
        enPattern_MillFrame_Type_InteriorFrame = 3,
        enPattern_MillFrame_Type_FrameInterior = 4,
        enPattern_MillFrame_Type_COUNT = 5,
    }

    /// <summary>
    /// The fixed directions take 0..3 and the Dynamic members take 4..6, so a test of value &gt;= 4
    /// separates the two groups as they are numbered now.
    /// </summary>
    public enum Pattern_Mill_Orientation : int
    {
        enPattern_Mill_Orientation_BottomToTop = 0,
        enPattern_Mill_Orientation_RightToLeft = 1,
        enPattern_Mill_Orientation_LeftToRight = 2,
        enPattern_Mill_Orientation_TopToBottom = 3,
        enPattern_Mill_Orientation_DynamicLeftToRight = 4,
        enPattern_Mill_Orientation_DynamicTopToBottom = 5,
        enPattern_Mill_Orientation_DynamicAllDirections = 6,
        enPattern_Mill_Orientation_COUNT = 7,
    }

    public enum Pattern_Mill_Type : int
    {
        enPattern_Mill_Type_Raster = 0,
        enPattern_Mill_Type_Serpentine = 1,
        enPattern_Mill_Type_SinglePass = 2,
        enPattern_Mill_Type_LineRaster = 3,
        enPattern_Mill_Type_COUNT = 4,
    }

    /// <summary>
    /// With Pack = 8, bBeamBlank fills offsets 0..3, four bytes of padding follow, and the doubles
    /// sit at 8, 16 and 24, for 32 bytes; under Pack = 4 dDwell would start at 4 and the record
    /// would be 28 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct Pattern_Point
    {
        /// <summary>
        /// The field is a 4-byte int rather than a C# bool, so the marshalled width stays fixed
        /// whatever value is stored.
        /// </summary>
        public int bBeamBlank;
        public double dDwell;
        public double dX;
        public double dY;
    }

    /// <summary>
    /// Rot90, Rot180 and Rot270 are 1, 2 and 3, so for these three the value times 90 matches the
    /// number in the name (2 × 90 = 180); Basic at 0 also fits, RotFree at 4 does not.
    /// </summary>
    public enum Pattern_RotationGeom_State : int
    {
        enPattern_RotationGeom_State_Basic = 0,
        enPattern_RotationGeom_State_Rot90 = 1,
        enPattern_RotationGeom_State_Rot180 = 2,
        enPattern_RotationGeom_State_Rot270 = 3,
        enPattern_RotationGeom_State_RotFree = 4,
        enPattern_RotationGeom_State_COUNT = 5,
    }

    /// <summary>
    /// SwapXY is 3, which equals SwapX (1) OR SwapY (2) numerically.
    /// </summary>
    public enum Pattern_SwapGeom_State : int
    {
        enPattern_SwapGeom_State_Basic = 0,
        enPattern_SwapGeom_State_SwapX = 1,
        enPattern_SwapGeom_State_SwapY = 2,
        enPattern_SwapGeom_State_SwapXY = 3,
        enPattern_SwapGeom_State_COUNT = 4,
    }

    /// <summary>
    /// The 18 pattern kinds take 0..17 with no gaps, and COUNT is 18.
    /// </summary>
    public enum Pattern_Type : int
    {
        enPattern_Type_Raw = 0,
        enPattern_Type_File = 1,
        enPattern_Type_Line = 2,
        enPattern_Type_PolyLine = 3,
        enPattern_Type_ClosedPolyLine = 4,
        enPattern_Type_FilledPolyLine = 5,
        enPattern_Type_Rectangle = 6,
        enPattern_Type_OpenRectangle = 7,
        enPattern_Type_Triangle = 8,
        enPattern_Type_OpenTriangle = 9,
        enPattern_Type_Circle = 10,
        enPattern_Type_SquareCircle = 11,
        enPattern_Type_OpenCircle = 12,
        enPattern_Type_CrossSection = 13,
        enPattern_Type_CleaningCrossSection = 14,
        enPattern_Type_MultipassCrossSection = 15,
        enPattern_Type_Comment = 16,
        enPattern_Type_Spot = 17,
        enPattern_Type_COUNT = 18,
    }

    /// <summary>
    /// Basic is 0, the four fixed zoom steps take 1..4, ZoomFree is 5, and COUNT is 6.
    /// </summary>
    public enum Pattern_ZoomGeom_State : int
    {
        enPattern_ZoomGeom_State_Basic = 0,
        enPattern_ZoomGeom_State_ZoomMul2 = 1,
        enPattern_ZoomGeom_State_ZoomMul4 = 2,
        enPattern_ZoomGeom_State_ZoomDiv2 = 3,
        enPattern_ZoomGeom_State_ZoomDiv4 = 4,
        enPattern_ZoomGeom_State_ZoomFree = 5,
        enPattern_ZoomGeom_State_COUNT = 6,
    }

    /// <summary>
    /// Parallel, Serial and Single take 0..2, and COUNT is 3.
    /// </summary>
    public enum Patterns_Mode : int
    {
        enPatterns_Mode_Parallel = 0,
        enPatterns_Mode_Serial = 1,
        enPatterns_Mode_Single = 2,
        enPatterns_Mode_COUNT = 3,
    }

    /// <summary>
    /// Relative is 0 and Absolute is 1, the same numbers Patterns_Unit_Mode gives its members of
    /// those names.
    /// </summary>
    public enum Patterns_OverlapUnit_Mode : int
    {
        enPatterns_OverlapUnit_Mode_Relative = 0,
        enPatterns_OverlapUnit_Mode_Absolute = 1,
        enPatterns_OverlapUnit_Mode_COUNT = 2,
    }

    /// <summary>
    /// Members 0..4 match Patterns_Reference_Type name for name and value for value, so a cast
    /// between the two is exact for those; Free (5) casts to the value of Patterns_Reference_Type's
    /// COUNT.
    /// </summary>
    public enum Patterns_ReferencePoint_Type : int
    {
        enPatterns_ReferencePoint_Type_Center = 0,
        enPatterns_ReferencePoint_Type_BottomLeft = 1,
        enPatterns_ReferencePoint_Type_TopLeft = 2,
        enPatterns_ReferencePoint_Type_TopRight = 3,
        enPatterns_ReferencePoint_Type_BottomRight = 4,
        enPatterns_ReferencePoint_Type_Free = 5,
        enPatterns_ReferencePoint_Type_COUNT = 6,
    }

    /// <summary>
    /// Has no Free member, so the five reference corners and centre take 0..4 and COUNT is 5.
    /// </summary>
    public enum Patterns_Reference_Type : int
    {
        enPatterns_Reference_Type_Center = 0,
        enPatterns_Reference_Type_BottomLeft = 1,
        enPatterns_Reference_Type_TopLeft = 2,
        enPatterns_Reference_Type_TopRight = 3,
        enPatterns_Reference_Type_BottomRight = 4,
        enPatterns_Reference_Type_COUNT = 5,
    }

    /// <summary>
    /// Follow_FOV at 2 is the only member with no counterpart in Patterns_OverlapUnit_Mode.
    /// </summary>
    public enum Patterns_Unit_Mode : int
    {
        enPatterns_Unit_Mode_Relative = 0,
        enPatterns_Unit_Mode_Absolute = 1,
        enPatterns_Unit_Mode_Follow_FOV = 2,
        enPatterns_Unit_Mode_COUNT = 3,
    }

    /// <summary>
    /// Off, On and Optimal take 0..2, and COUNT is 3.
    /// </summary>
    public enum PixelAveraging_Mode : int
    {
        enPixelAveraging_Mode_Off = 0,
        enPixelAveraging_Mode_On = 1,
        enPixelAveraging_Mode_Optimal = 2,
        enPixelAveraging_Mode_COUNT = 3,
    }

    /// <summary>
    /// Pack = 8 layout: wX at 0 and wY at 2, padding to 8, dX at 8, dY at 16, wLutIndex at 24,
    /// padding to 32, dDwellTime at 32 and bIsAcquisition at 40. The 44 bytes of data round up to a
    /// 48-byte record.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct Pixel_Point
    {
        public ushort wX;
        public ushort wY;
        public double dX;
        public double dY;
        /// <summary>
        /// This 4-byte uint is followed by 4 padding bytes so that dDwellTime lands on offset 32.
        /// </summary>
        public uint wLutIndex;
        public double dDwellTime;
        /// <summary>
        /// A 4-byte int closing the record, followed by 4 trailing padding bytes so that arrays of
        /// points stay 8-aligned.
        /// </summary>
        public int bIsAcquisition;
    }

    /// <summary>
    /// Members 0..6 match Source_Mode by name and value, so casting between the two is exact only
    /// up to PatternGrabFrame.
    /// </summary>
    public enum Scan_Mode : int
    {
        enScan_Mode_Unknown = 0,
        enScan_Mode_External = 1,
        enScan_Mode_Raster = 2,
        enScan_Mode_Spot = 3,
        enScan_Mode_Line = 4,
        enScan_Mode_Pattern = 5,
        enScan_Mode_PatternGrabFrame = 6,
        /// <summary>
        /// The two raster variants at 7 and 8 push RealTimeMonitor to 9, while Source_Mode has
        /// RealTimeMonitor at 7, so a numeric cast of either raster variant yields a different
        /// Source_Mode member or an undefined one.
        /// </summary>
        enScan_Mode_Raster_SelectedArea = 7,
        enScan_Mode_Raster_CrossOver = 8,
        enScan_Mode_RealTimeMonitor = 9,
        enScan_Mode_COUNT = 10,
    }

    /// <summary>
    /// Fields interleave the axes as left, width, top, height, not left, top, width, height;
    /// positional code and native readers must follow this order across the 16-byte record.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct SelectedArea_ImageParameter
    {
        public int nLeft;
        public int nWidth;
        public int nTop;
        public int nHeight;
    }

    /// <summary>
    /// Keeps the same interleaved order as SelectedArea_ImageParameter, but in doubles, for 32
    /// bytes with no padding.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct SelectedArea_Parameter
    {
        public double dLeft;
        public double dWidth;
        public double dTop;
        public double dHeight;
    }

    /// <summary>
    /// Transitional states mirror the settled ones in order: Stopping (4), Pausing (5) and Starting
    /// (6) sit 3 above Stopped (1), Paused (2) and Started (3). StoppedFromHardware at 7 stands
    /// outside that pairing.
    /// </summary>
    public enum Source_ActualStatus : int
    {
        enSource_ActualStatus_Unknown = 0,
        enSource_ActualStatus_Stopped = 1,
        enSource_ActualStatus_Paused = 2,
        enSource_ActualStatus_Started = 3,
        enSource_ActualStatus_Stopping = 4,
        enSource_ActualStatus_Pausing = 5,
        enSource_ActualStatus_Starting = 6,
        enSource_ActualStatus_StoppedFromHardware = 7,
        enSource_ActualStatus_COUNT = 8,
    }

    /// <summary>
    /// Uses 0..7 with no raster variants, so RealTimeMonitor is 7 here against 9 in Scan_Mode.
    /// </summary>
    public enum Source_Mode : int
    {
        enSource_Mode_Unknown = 0,
        enSource_Mode_External = 1,
        enSource_Mode_Raster = 2,
        enSource_Mode_Spot = 3,
        enSource_Mode_Line = 4,
        enSource_Mode_Pattern = 5,
        enSource_Mode_PatternGrabFrame = 6,
        enSource_Mode_RealTimeMonitor = 7,
        enSource_Mode_COUNT = 8,
    }

    /// <summary>
    /// NoConnection and Simulation take 0 and 1, and the four named connection modes take 2..5.
    /// </summary>
    public enum Source_Simulation_Mode : int
    {
        enSource_Simulation_Mode_NoConnection = 0,
        enSource_Simulation_Mode_Simulation = 1,
        enSource_Simulation_Mode_ViperDspb = 2,
        enSource_Simulation_Mode_PIA_00 = 3,
        enSource_Simulation_Mode_PIA_03 = 4,
        enSource_Simulation_Mode_PIA_10 = 5,
        enSource_Simulation_Mode_COUNT = 6,
    }

    /// <summary>
    /// Three levels, 0..2, from no simulation up to full simulation.
    /// </summary>
    public enum Source_Simulation_Status : int
    {
        enSource_Simulation_Status_NoSimulation = 0,
        enSource_Simulation_Status_PartialSimulation = 1,
        enSource_Simulation_Status_Simulation = 2,
        enSource_Simulation_Status_COUNT = 3,
    }

    /// <summary>
    /// Stop, Pause and Start share values 1..3 with Stopped, Paused and Started in
    /// Source_ActualStatus. ContinueToNext (4) and ContinueToPrevious (5) collide numerically with
    /// Stopping and Pausing there.
    /// </summary>
    public enum Source_Status : int
    {
        enSource_Status_Unknown = 0,
        enSource_Status_Stop = 1,
        enSource_Status_Pause = 2,
        enSource_Status_Start = 3,
        enSource_Status_ContinueToNext = 4,
        enSource_Status_ContinueToPrevious = 5,
        enSource_Status_COUNT = 6,
    }

    /// <summary>
    /// Static and Continuous take 0 and 1, and COUNT is 2.
    /// </summary>
    public enum Spot_Mode : int
    {
        enSpot_Mode_Static = 0,
        enSpot_Mode_Continuous = 1,
        enSpot_Mode_COUNT = 2,
    }

    /// <summary>
    /// NO_TAD and Service take 0 and 1, and COUNT is 2.
    /// </summary>
    public enum TAD_Scan_Mode : int
    {
        enTAD_Scan_Mode_NO_TAD = 0,
        enTAD_Scan_Mode_Service = 1,
        enTAD_Scan_Mode_COUNT = 2,
    }

    /// <summary>
    /// Auto and Image take 0 and 1, and COUNT is 2.
    /// </summary>
    public enum VideoscopeWidth_Mode : int
    {
        enVideoscopeWidth_Mode_Auto = 0,
        enVideoscopeWidth_Mode_Image = 1,
        enVideoscopeWidth_Mode_COUNT = 2,
    }

    /// <summary>
    /// Auto is 0, and the two fixed bit depths are 1 and 2.
    /// </summary>
    public enum Videoscope_Mode : int
    {
        enVideoscope_Mode_Auto = 0,
        enVideoscope_Mode_8bits = 1,
        enVideoscope_Mode_16bits = 2,
        enVideoscope_Mode_COUNT = 3,
    }

    /// <summary>
    /// Off and On take 0 and 1, and COUNT is 2.
    /// </summary>
    public enum Videoscope_Status : int
    {
        enVideoscope_Status_Off = 0,
        enVideoscope_Status_On = 1,
        enVideoscope_Status_COUNT = 2,
    }

    /// <summary>
    /// Members carry no en prefix, unlike the rest of this namespace, but follow the same 0..2
    /// numbering with a COUNT member at 3.
    /// </summary>
    public enum ViperQuad_SimulationStatus : int
    {
        ViperQuad_SimulationStatus_NoSimulation = 0,
        ViperQuad_SimulationStatus_Internal = 1,
        ViperQuad_SimulationStatus_External = 2,
        ViperQuad_SimulationStatus_COUNT = 3,
    }

    /// <summary>
    /// Unlike the other enums here it has no COUNT member, so a range check must name Imaginary (3)
    /// as the upper bound.
    /// </summary>
    public enum enFFTDisplayType : int
    {
        enFFTDisplayType_Length = 0,
        enFFTDisplayType_Angle = 1,
        enFFTDisplayType_Real = 2,
        enFFTDisplayType_Imaginary = 3,
    }
}

namespace PERSISTIMAGESERVERLib
{
    /// <summary>
    /// Dual interface: late-bound callers use DispIds 1..3, while early-bound calls use the vtable
    /// slots that follow IDispatch in declaration order, so the members must not be reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1AEF8DB1-72B3-483C-BAC0-F3C16ACEE13A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IPersistImage
    {
        /// <summary>
        /// The raw image crosses as a COM interface pointer marked In, so only the server reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);

        /// <summary>
        /// Returns a new interface pointer to the loaded image, marshalled as an interface rather
        /// than a variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage Load();

        /// <summary>
        /// Takes the image in the same way as Save, differing only in DispId 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Print([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PERSISTIMAGESERVERLib._IPersistImageEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("5B9082AD-C594-4DFA-AD47-B562BAFBFA23")]
    public partial class PersistImageClass : object, PERSISTIMAGESERVERLib.IPersistImage, PERSISTIMAGESERVERLib.PersistImage, PERSISTIMAGESERVERLib._IPersistImageEvents_Event
    {
        /// <summary>
        /// The coclass's extern members have no managed body, and the runtime forwards each one to
        /// the COM object that is created when PersistImageClass is constructed with new. The event
        /// source string ends in \0 because that attribute takes a null-separated list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RawImageLib.IRawImage Load();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Print([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);
    }

    /// <summary>
    /// Values are not ordered by bit depth: TIF24 (4) and TIF32 (5) come after JPG (2) and BMP (3),
    /// so numeric comparison does not rank the formats by depth.
    /// </summary>
    public enum enFileFormat : int
    {
        enFileFormatTIF8 = 0,
        enFileFormatTIF16 = 1,
        enFileFormatJPG = 2,
        enFileFormatBMP = 3,
        enFileFormatTIF24 = 4,
        enFileFormatTIF32 = 5,
    }
}

namespace PatternDataLib
{
    /// <summary>
    /// Dual and non-extensible; the intended order is to size the list with Allocate and then read
    /// its points through the object GetAccess returns.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9F9EAC1B-670C-4F14-9407-A20E71F65D4E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IPatternPointList
    {
        /// <summary>
        /// Count is passed by value as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Allocate([System.Runtime.InteropServices.InAttribute()] int Count);

        /// <summary>
        /// Returns the access coclass, whose IUnknown-only interface gives raw range pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PatternDataLib.PatternPointListAccess GetAccess();
    } 

    /// <summary>
    /// Based on IUnknown only, so it cannot be called late-bound and works only through direct
    /// vtable calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("81125425-69F1-4BAB-B6FC-56823C506226")]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface IPatternPointListAccess
    {
        /// <summary>
        /// Both pointer arguments cross as native-sized integers passed by value, not as managed
        /// arrays; any point data behind them can be read only through unsafe code or Marshal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPatternPointRange([System.Runtime.InteropServices.InAttribute()] int beginIndex, [System.Runtime.InteropServices.InAttribute()] int endIndex, [System.Runtime.InteropServices.OutAttribute()] nint ppBegin, [System.Runtime.InteropServices.OutAttribute()] nint ppEnd);
    }

    /// <summary>
    /// A COM interface derived from IScanDefinition must repeat the base members first, because the
    /// runtime does not lay inherited members into a derived ComImport interface's vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A5D129B1-2C3F-4975-80FE-6D3903972D9B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPatternScanDefinition : PatternDataLib.IScanDefinition
    {
        /// <summary>
        /// The 0x6001 block (Pattern through PixelsPerUpdate) is identical in
        /// IRasterScanDefinition, and both redeclare it ahead of their own members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60010000)]
        PatternDataLib.SubPatternCollection Pattern
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010001)]
        PatternDataLib.SynchronizationSourceType SynchronizationSource
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010002)]
        int GatePulseIdleTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010003)]
        int PixelsPerUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This interface's own members start at the 0x6002 block; every property here is get-only,
        /// so these definitions are read-only through this contract.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        bool AllowSubPatternNavigation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60020001)]
        bool BlankBeamBetweenSubPatterns
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Follows the same layout as IPatternScanDefinition: the repeated base block at 0x6001 comes
    /// first, then raster-specific members from 0x60020000 on.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00A9394E-AFDB-45CB-A949-0DA959F8D147")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterScanDefinition : PatternDataLib.IScanDefinition
    {
        [System.Runtime.InteropServices.DispId(0x60010000)]
        PatternDataLib.SubPatternCollection Pattern
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010001)]
        PatternDataLib.SynchronizationSourceType SynchronizationSource
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010002)]
        int GatePulseIdleTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60010003)]
        int PixelsPerUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The size comes back as a COM interface object, not a value struct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        CommonImaging.SizeInt ImageSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Interlace is a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        int Interlace
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ScanType, LineScanOrientation and the two ScanDirection properties return enums from the
        /// pattern library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020002)]
        PatternDataLib.ScanType ScanType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60020003)]
        PatternDataLib.ScanOrientation LineScanOrientation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60020004)]
        PatternDataLib.ScanDirection LineScanDirection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Uses the same ScanDirection type as LineScanDirection, at the next DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020005)]
        PatternDataLib.ScanDirection FrameScanDirection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The selected area comes back as a rectangle interface, unlike the SelectedArea structs
        /// in LibImagePipeline.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020006)]
        CommonImaging.IRectangleInt SelectedArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// DispIds 4, 5, 7, 8 and 9 are not contiguous; late binding uses only the id, while early
    /// binding follows the vtable order of declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5B3FC504-FAEC-4C2C-9B86-C4BE282F210B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IRawPatternAcquisitionBuffer
    {
        /// <summary>
        /// Both ends of the range come back as out ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void GetInvalidatedRange(out int pBeginIndex, out int pEndIndex);

        /// <summary>
        /// Takes the same beginIndex and endIndex pair that OnDataChanged receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void NotifyDataChanged([System.Runtime.InteropServices.InAttribute()] int beginIndex, [System.Runtime.InteropServices.InAttribute()] int endIndex);

        /// <summary>
        /// Returns the access coclass whose GetPixelRange yields raw pointers into the buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PatternDataLib.RawPatternAcquisitionBufferAccess GetAccess();

        /// <summary>
        /// A handler passed here is released from the buffer only by Unsubscribe with the same
        /// object, so that pair must be kept balanced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void Subscribe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternDataLib.IRawPatternAcquisitionBufferEvents pIHandler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void Unsubscribe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternDataLib.IRawPatternAcquisitionBufferEvents pIHandler);
    }

    /// <summary>
    /// Based on IUnknown only, like IPatternPointListAccess, and reachable only through early-bound
    /// calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("703CA5BF-D707-4999-B026-E2DB64B86864")]
    public interface IRawPatternAcquisitionBufferAccess
    {        
        /// <summary>
        /// Unlike GetPatternPointRange, the two pointers come back as out values; they are raw
        /// addresses that need unsafe code or Marshal to read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPixelRange([System.Runtime.InteropServices.InAttribute()] int beginIndex, [System.Runtime.InteropServices.InAttribute()] int endIndex, out nint pBegin, out nint pEnd);
    }

    /// <summary>
    /// A managed class implementing this interface can be handed to Subscribe; OnDataChanged is its
    /// only callback and takes a begin and end index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D34038B3-8AB1-4F27-8142-8AFC1B2DB8DB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    public interface IRawPatternAcquisitionBufferEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDataChanged([System.Runtime.InteropServices.InAttribute()] int beginIndex, [System.Runtime.InteropServices.InAttribute()] int endIndex);
    }

    /// <summary>
    /// Dual and non-extensible; CreateBuffer is its single member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E3EA83DB-9355-48D5-998C-25F0CB664FA7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IRawPatternAcquisitionBufferFactory
    {
        /// <summary>
        /// The buffer is built from an encoding, a bit depth passed as a plain int, and the
        /// sub-pattern collection marshalled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PatternDataLib.RawPatternAcquisitionBuffer CreateBuffer([System.Runtime.InteropServices.InAttribute()] PatternDataLib.PatternAcquisitionBufferEncoding Encoding, [System.Runtime.InteropServices.InAttribute()] int BitDepth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternDataLib.SubPatternCollection pISubPatternCollection);
    }
}
