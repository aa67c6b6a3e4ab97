#pragma warning disable 1591

namespace XTLIBLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This class wraps the interface 'IScanControl' and exposes the Raw COM-Interface methods as .NET methods.
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("XTLIBLib._IScanControlEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("7B34B3F1-8AD9-11D4-A5EF-00B0D03B7B0E")]
    public partial class ScanControlClass : IScanControl, ScanControl, XTLIBLib._IScanControlEvents_Event
    {        
        /// <summary>
        /// ScanControlClass has events because ComSourceInterfaces names _IScanControlEvents. That
        /// attribute takes a list of interface names separated and ended by null characters, so the
        /// trailing \0 ends a one-name list. ClassInterfaceType.None means no automatic class
        /// interface is produced, so members are reached only through the implemented interfaces.
        /// Each DispId is the dispatch identifier under which the COM object exposes the member, so
        /// changing one breaks the link to the member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_NrOfVertPixelsRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        /// <summary>
        /// The horizontal and vertical pixel ranges come back as int, while the tilt, scan field
        /// and rotation ranges below come back as double. XTLibRange has only the two members MIN
        /// and MAX, so a caller that needs both results makes two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_NrOfHorPixelsRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_SpecimenTiltRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        /// <summary>
        /// The four out parameters need no initial values, and each is assigned when the call
        /// returns. The order is X start, Y start, X size, Y size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectedArea(out int plXStartPos, out int plYStartPos, out int plXSize, out int plYSize);        
        /// <summary>
        /// SetSelectedArea takes the same four integers in the same order that GetSelectedArea
        /// returns them, so a read-modify-write can pass them straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSelectedArea([System.Runtime.InteropServices.In] int lXStartPos, [System.Runtime.InteropServices.In] int lYStartPos, [System.Runtime.InteropServices.In] int lXSize, [System.Runtime.InteropServices.In] int lYSize);        
        /// <summary>
        /// The getter and setter share DispId 16 because they are the get and put halves of one COM
        /// property, told apart by the invoke kind rather than by the id. The getter returns a
        /// plain int while the setter takes XTLibCallMode, so reading needs a cast:
        /// (XTLibCallMode)get_CallMode() == XTLIB_ASYNC_CALLS compares against the value 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CallMode();
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CallMode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);        
        /// <summary>
        /// Unlike the out parameters of GetSelectedArea, these are ref with In and Out, so C#
        /// requires pdSizeX and pdSizeY to be assigned before the call (for example to 0). They are
        /// read after it returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanFieldSize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdSizeX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdSizeY);        
        /// <summary>
        /// SetScanFieldSize takes plain doubles in the same X-then-Y order that GetScanFieldSize
        /// fills.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In] double dSizeX, [System.Runtime.InteropServices.In] double dSizeY);        
        /// <summary>
        /// The X and Y ranges are separate members under DispIds 19 and 20, so a bound for each
        /// direction needs its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_ScanFieldXRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_ScanFieldYRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_RotationRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        /// <summary>
        /// GetSpot fills an X and a Y integer through out parameters. SetSpot takes the same pair
        /// in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSpot(out int plXPos, out int plYPos);        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSpot([System.Runtime.InteropServices.In] int lXPos, [System.Runtime.InteropServices.In] int lYPos);
    }

    #pragma warning disable 1591
    /// <summary>
    /// Each axis has its own bit (1, 2, 4, 8, 16, 32), so axes combine with bitwise OR:
    /// STAGE_AXIS_X | STAGE_AXIS_Y | STAGE_AXIS_Z is 7. The enum has no [Flags] attribute, so
    /// ToString on a combined value such as 3 gives "3" rather than member names. The value reaches
    /// COM as its integer.
    /// </summary>
    public enum StageAxisMask
    {
        /// <summary>
        /// NONE sets no bits, so (mask &amp; STAGE_AXIS_NONE) is zero for every mask. To test
        /// whether an axis is included, AND the mask with that axis's own bit.
        /// </summary>
        STAGE_AXIS_NONE = 0,
        STAGE_AXIS_X = 1,
        STAGE_AXIS_Y = 2,
        STAGE_AXIS_Z = 4,
        STAGE_AXIS_T = 8,
        STAGE_AXIS_R = 16,
        STAGE_AXIS_B = 32,
        /// <summary>
        /// ALL is the OR of all six axis bits: 1+2+4+8+16+32 = 63.
        /// </summary>
        STAGE_AXIS_ALL = 63,
    }
    
    /// <summary>
    /// This class wraps the interface 'IStageControl3' and exposes the Raw COM-Interface methods as .NET methods.
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("05073A06-6429-4DB0-9B13-A295984B9762")]
    public class StageControl3Class : IStageControl3, StageControl3
    {        
        /// <summary>
        /// StageControl3Class names no event source. HomeAxis takes a StageAxisMask, so any
        /// OR-combination of axes goes in one call. The bool bSynchronous is marshaled as a COM
        /// VARIANT_BOOL by default in COM interop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HomeAxis([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] bool bSynchronous);
    }
    
    /// <summary>
    /// This class wraps the interface 'IStageControl' and exposes the Raw COM-Interface methods as .NET methods.
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7B34B3E7-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("XTLIBLib._IStageControlEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class StageControlClass : IStageControl, StageControl, XTLIBLib._IStageControlEvents_Event
    {        
        /// <summary>
        /// The five positions are ref with In and Out, in X, Y, Z, T, R order, so each double must
        /// be assigned before the call and is read afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPosition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdXPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdYPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdZPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdTPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double pdRPos);        
        /// <summary>
        /// Move takes the axis mask and then one value per axis in the same X, Y, Z, T, R order
        /// that GetPosition fills. A value is supplied for every axis whether or not its bit is set
        /// in the mask.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXPos, [System.Runtime.InteropServices.In] double dYPos, [System.Runtime.InteropServices.In] double dZPos, [System.Runtime.InteropServices.In] double dTPos, [System.Runtime.InteropServices.In] double dRPos);        
        /// <summary>
        /// MoveNoWait has exactly the same parameter list as Move. On the managed side the two
        /// differ only in name and DispId (3 instead of 2).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveNoWait([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXPos, [System.Runtime.InteropServices.In] double dYPos, [System.Runtime.InteropServices.In] double dZPos, [System.Runtime.InteropServices.In] double dTPos, [System.Runtime.InteropServices.In] double dRPos);        
        /// <summary>
        /// MoveDelta takes offsets in the same axis order as Move. Its non-waiting counterpart
        /// under DispId 5 has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveDelta([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXOffSet, [System.Runtime.InteropServices.In] double dYOffSet, [System.Runtime.InteropServices.In] double dZXOffSet, [System.Runtime.InteropServices.In] double dTOffSet, [System.Runtime.InteropServices.In] double dROffSet);        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveDeltaNoWait([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXOffSet, [System.Runtime.InteropServices.In] double dYOffSet, [System.Runtime.InteropServices.In] double dZOffSet, [System.Runtime.InteropServices.In] double dTOffSet, [System.Runtime.InteropServices.In] double dROffSet);        
        /// <summary>
        /// Each range getter here takes the XTLibRange selector and returns a double for one bound,
        /// so the minimum and maximum of an axis take two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_YPosRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_ZPosRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_TPosRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_RPosRange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopMovement();        
        /// <summary>
        /// IsMoving returns a bool, which the COM interop layer marshals as a VARIANT_BOOL by
        /// default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMoving();        
        /// <summary>
        /// StageType returns a raw int. No enum in this file is tied to it, so callers get the
        /// number as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int StageType();        
        /// <summary>
        /// StartJogging follows the Move layout, a mask followed by five doubles in X, Y, Z, T, R
        /// order, but the doubles are named as speeds rather than positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartJogging([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [System.Runtime.InteropServices.In] double dXSpeed, [System.Runtime.InteropServices.In] double dYSpeed, [System.Runtime.InteropServices.In] double dZSpeed, [System.Runtime.InteropServices.In] double dTSpeed, [System.Runtime.InteropServices.In] double dRSpeed);        
        /// <summary>
        /// Home and HomeNoWait take no arguments, unlike HomeAxis on StageControl3Class, which
        /// takes an axis mask.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Home();        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HomeNoWait();        
        /// <summary>
        /// The CallMode property appears on several classes under different ids (16, 19, 5 and 3),
        /// because each interface numbers its own members. The same pattern applies: an int is read
        /// back and an XTLibCallMode is written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CallMode();
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CallMode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }
    
    /// <summary>
    /// VacSystemControl2Class is a COM class wrapper with no event source. It exposes two
    /// parameterless methods, Pump and Vent, under DispIds 1 and 2, and neither returns a value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("9CD25EAD-A229-46A2-B54B-66D9008ECA80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VacSystemControl2Class : IVacSystemControl2, VacSystemControl2
    {        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pump();        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Vent();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E6820A62-896F-11D4-A5ED-00B0D03B7B0E")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("XTLIBLib._IVacSystemControlEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class VacSystemControlClass : IVacSystemControl, VacSystemControl, XTLIBLib._IVacSystemControlEvents_Event
    {        
        /// <summary>
        /// VacSystemControlClass exposes only the CallMode property here. Its notifications come
        /// from _IVacSystemControlEvents through the _Event interface the class implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CallMode();
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CallMode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }

    /// <summary>
    /// This class wraps the interface 'IVideoControl' and exposes the Raw COM-Interface methods as .NET methods.
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("XTLIBLib._IVideoControlEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F0EDEED2-C9F7-11D4-A63C-00B0D03B7B0E")]
    public class VideoControlClass : IVideoControl, VideoControl, XTLIBLib._IVideoControlEvents_Event
    {        
        /// <summary>
        /// The return value is marshaled as a COM interface, so the caller receives a runtime
        /// callable wrapper around another COM object rather than a plain value. Channels below
        /// works the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DetectorGroups DetectorGroups();        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Channels Channels();        
        /// <summary>
        /// CallMode sits at DispId 3 on this class. The getter and setter again share the id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CallMode();
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CallMode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }

    #pragma warning disable 1591
    /// <summary>
    /// Channels 0 to 2 and CCD take 0 to 3. They are followed by three groups of four: ELECTRON at
    /// 4 to 7, ION at 8 to 11 and OPTICAL at 12 to 15. Within a group the value is the group base
    /// plus the index, so XTLIB_CHANNEL_2_ION = 8 + 2 = 10.
    /// </summary>
    public enum XTLibActiveChannel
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

    #pragma warning disable 1591
    /// <summary>
    /// Three actions numbered 0 to 2 with START as 0. An uninitialized field of this type therefore
    /// holds XTLIB_START.
    /// </summary>
    public enum XTLibAutoFunctionAction
    {
        XTLIB_START = 0,
        XTLIB_STOP = 1,
        XTLIB_CANCEL = 2,
    }

    #pragma warning disable 1591
    /// <summary>
    /// This is the type taken by every set_CallMode shown. The matching getters return the same
    /// values as int, 0 for sync and 1 for async.
    /// </summary>
    public enum XTLibCallMode
    {
        XTLIB_SYNC_CALLS = 0,
        XTLIB_ASYNC_CALLS = 1,
    }

    #pragma warning disable 1591
    /// <summary>
    /// These are the state values that the CCD channel events deliver. RUN is 0, so the default
    /// value of the type is RUN.
    /// </summary>
    public enum XTLibChannelState
    {
        XTLIB_CHANNELSTATE_RUN = 0,
        XTLIB_CHANNELSTATE_STOP = 1,
        XTLIB_CHANNELSTATE_CANCEL = 2,
    }

    #pragma warning disable 1591
    /// <summary>
    /// Four formats numbered 0 to 3 and passed as their integers.
    /// </summary>
    public enum XTLibFileFormat
    {
        XTLIB_TIF8 = 0,
        XTLIB_TIF16 = 1,
        XTLIB_BMP = 2,
        XTLIB_JPG = 3,
    }

    #pragma warning disable 1591
    /// <summary>
    /// The numeric value is not the frame count: the number in each name is 2 raised to the value.
    /// For example, XTLIB_FRAMES_16 = 4 because 2^4 = 16. Converting a count n to this enum takes
    /// log2(n), so 64 frames becomes 6, and counts that are not powers of two between 1 and 256
    /// have no member.
    /// </summary>
    public enum XTLibFilterFrames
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

    #pragma warning disable 1591
    /// <summary>
    /// Three modes numbered 0 to 2, with LIVE as the default value 0.
    /// </summary>
    public enum XTLibFilterMode
    {
        XTLIB_LIVE = 0,
        XTLIB_AVERAGE = 1,
        XTLIB_INTEGRATE = 2,
    }

    #pragma warning disable 1591
    /// <summary>
    /// Sequential layout with Pack=4 places the four 4-byte ints in declared order, 16 bytes with
    /// no padding. Reordering the fields or changing a field type changes the layout the native
    /// side sees.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct XTLibImageInfo
    {
        public int lWidth;
        public int lHeight;
        public int iBitsPerSample;
        public int iBitShift;
    }

    #pragma warning disable 1591
    /// <summary>
    /// TEST_MODE is 0, so an unassigned XTLibMode reads as test mode, not run mode.
    /// </summary>
    public enum XTLibMode
    {
        XTLIB_TEST_MODE = 0,
        XTLIB_RUN_MODE = 1,
    }

    #pragma warning disable 1591
    /// <summary>
    /// This is the selector passed to every get_*Range method shown. MIN is 0 and MAX is 1, so
    /// default(XTLibRange) selects MIN.
    /// </summary>
    public enum XTLibRange
    {
        XTLIB_RANGE_MIN = 0,
        XTLIB_RANGE_MAX = 1,
    }

    #pragma warning disable 1591
    /// <summary>
    /// NONE is -1 rather than 0, so default(XTLibScanMode) is 0, which is XTLIB_SCAN_EXTERNAL. An
    /// unassigned field of this type therefore reads as EXTERNAL, not NONE.
    /// </summary>
    public enum XTLibScanMode
    {
        XTLIB_SCAN_NONE = -1,
        XTLIB_SCAN_EXTERNAL = 0,
        XTLIB_SCAN_FULLFRAME = 1,
        XTLIB_SCAN_SPOT = 2,
        XTLIB_SCAN_LINE = 3,
    }

    #pragma warning disable 1591
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no member and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum XTLibVacuumUserMode
    {
        XTLIB_VACUUMUSER_MODE_HIVAC = 1,
        XTLIB_VACUUMUSER_MODE_CHARGENEUT = 2,
        XTLIB_VACUUMUSER_MODE_ENVIRONMENTAL = 3,
    }

    #pragma warning disable 1591
    /// <summary>
    /// States run from 1 to 6 with no member at 0. As with the vacuum modes, a zero value is not a
    /// named state.
    /// </summary>
    public enum XTLibVacuumUserState
    {
        XTLIB_VACUUM_USER_STATE_ALL_AIR = 1,
        XTLIB_VACUUM_USER_STATE_PUMPING = 2,
        XTLIB_VACUUM_USER_STATE_PREVAC = 3,
        XTLIB_VACUUM_USER_STATE_VACUUM = 4,
        XTLIB_VACUUM_USER_STATE_VENTING = 5,
        XTLIB_VACUUM_USER_STATE_ERROR = 6,
    }

    /// <summary>
    /// This is a dispatch-only source interface: the COM object raises these notifications by
    /// invoking the listed DispIds (3 and 4) through IDispatch. The ids, not the method order, must
    /// match what the object sends. PreserveSig keeps each signature exactly as declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("7B34B3E5-8AD9-11D4-A5EF-00B0D03B7B0E")]
    public interface _IBeamControlEvents
    {
        /// <summary>
        /// Both notifications carry the same X and Y pair of doubles. The matching delegate types
        /// declared below use identical parameter lists, so handlers fit either event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeamShiftActualValueChanged([System.Runtime.InteropServices.In] double dShiftX, [System.Runtime.InteropServices.In] double dShiftY);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeamShiftTargetValueChanged([System.Runtime.InteropServices.In] double dShiftX, [System.Runtime.InteropServices.In] double dShiftY);
    }

    /// <summary>
    /// Delegate class that is potentially called by the COM event '_IBeamControlEvents_Event::BeamShiftActualValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IBeamControlEvents_BeamShiftActualValueChangedEventHandler([System.Runtime.InteropServices.In] double dShiftX, [System.Runtime.InteropServices.In] double dShiftY);
    
    /// <summary>
    /// Delegate class that is potentially called by the COM event '_IBeamControlEvents_Event::BeamShiftTargetValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IBeamControlEvents_BeamShiftTargetValueChangedEventHandler([System.Runtime.InteropServices.In] double dShiftX, [System.Runtime.InteropServices.In] double dShiftY);

    /// <summary>
    /// This is the CCD channel event source, with four notifications numbered 1 to 4 and delivered
    /// through IDispatch. Its delegate types are declared below and marked ComVisible(false), so
    /// they are used only from managed code.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("9F9185D9-12F1-4C8A-81CB-3455F27B5AEF")]
    public interface _ICCDChannelEvents
    {
        /// <summary>
        /// The channel state arrives as an XTLibChannelState, so a handler can compare it directly
        /// with RUN, STOP or CANCEL without casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelStateActualValueChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelStateTargetValueChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
        
        /// <summary>
        /// This notification passes one bool, marked neither In nor Out, which arrives in the
        /// handler as true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisplayStateValueChanged(bool bState);
        
        /// <summary>
        /// This notification carries no arguments, so a handler learns only that it fired.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisplayPositionValueChanged();
    }

    /// <summary>
    /// Delegate class that is potentially called by the event interface '_ICCDChannelEvents_Event::ChannelStateActualValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICCDChannelEvents_ChannelStateActualValueChangedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
    
    /// <summary>
    /// Delegate class that is potentially called by the event interface '_ICCDChannelEvents_Event::ChannelStateTargetValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICCDChannelEvents_ChannelStateTargetValueChangedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
    
    /// <summary>
    /// Delegate class that is potentially called by the event interface '_ICCDChannelEvents_Event::DisplayPositionValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICCDChannelEvents_DisplayPositionValueChangedEventHandler();
    
    /// <summary>
    /// Delegate class that is potentially called by the event interface '_ICCDChannelEvents_Event::DisplayStateValueChanged'
    /// </summary>
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICCDChannelEvents_DisplayStateValueChangedEventHandler(bool bState);
}
#pragma warning restore 1591
