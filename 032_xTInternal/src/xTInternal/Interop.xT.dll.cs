/*
 * Declares the enums, structs and COM interfaces that managed code shares with a COM library, so
 * values can cross calls in both directions. Enum members keep fixed integer values that the other
 * side reads and writes, and each struct uses sequential layout with an explicit Pack, so field
 * order, field types and packing fix the bytes the other side sees. Records nest inside each
 * other: the motion descriptor holds the per-axis value structs and an options struct, and the two
 * position range descriptors each begin with a shared range descriptor. Several enums repeat
 * another enum's names and values member for member, so an int can be cast from one to the other
 * without changing its meaning.
 */
namespace xTInternal
{
    /// <summary>
    /// Each value matches the member of the same name in
    /// __MIDL___MIDL_itf_libxtinternal_0001_0099_0001, so casting through int between the two keeps
    /// the meaning; a value added to one has to be added to the other with the same number for that
    /// to stay true.
    /// </summary>
    public enum NormalizationType : int
    {
        enNormalizationTypeHV = 0,
        enNormalizationTypeHVOn = 1,
        enNormalizationTypeSpot = 2,
        enNormalizationTypeWD = 3,
        enNormalizationTypeOpticalMode = 4,
        enNormalizationTypeLensMode = 5,
        enNormalizationTypeLoadOpticsParams = 6,
        enNormalizationTypeIntermLens = 7,
        enNormalizationTypeManual = 8,
        enNormalizationTypeCrossOver = 9
    }

    /// <summary>
    /// Because the layout is sequential, the embedded PositionRangeDescriptor is laid out inline
    /// and its bytes come first, ahead of min and max; reordering these fields moves every offset
    /// after the change.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct PositionHypercubeRangeDescriptor
    {
        public PositionRangeDescriptor range;
        public xTInstrument.Position min;
        public xTInstrument.Position max;
        /// <summary>
        /// Declared as a 16-bit short, not bool, because a bool field in a marshalled struct
        /// defaults to a 4-byte Win32 BOOL, and that would change both this field's width and the
        /// struct size.
        /// </summary>
        public short isUpdatedOnTransformChange;
    }

    /// <summary>
    /// Has the same leading PositionRangeDescriptor as the hypercube form, so both records start
    /// with an identical block; the remaining fields are three positions followed by a double
    /// radius, all in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct PositionHypercylinderRangeDescriptor
    {
        public PositionRangeDescriptor range;
        public xTInstrument.Position bodyMin;
        public xTInstrument.Position bodyMax;
        public xTInstrument.Position baseCenter;
        public double radius;
    }

    /// <summary>
    /// Each string field is marshalled as a BSTR pointer, and a null string becomes a null pointer.
    /// The four pointers come before coordinateSystem, so this block is four pointer widths plus
    /// the enum, padded to Pack 8.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct PositionRangeDescriptor
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string domain;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string restriction;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Name;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Type;

        public xTInstrument.enCoordinateSystemType coordinateSystem;
    }

    /// <summary>
    /// Holds a count of hypercube ranges next to the embedded RestrictionDescriptor. The ranges
    /// themselves are not part of this struct, so the count is the only thing it carries about
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct PositionRestrictionDescriptor
    {
        public RestrictionDescriptor restriction;
        public int numOfHypercubeRanges;
    }

    /// <summary>
    /// Mixes value fields with five BSTR strings in a fixed order. Keep that order exactly, because
    /// every string is a pointer-sized slot at a fixed offset.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct RestrictionDescriptor
    {
        public uint fieldMask;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string domain;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Name;

        public int runtimeID;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Owner;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Type;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string denialMotivation;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string enablingAction;

        /// <summary>
        /// Kept as a 16-bit short for the same reason as isUpdatedOnTransformChange: switching it
        /// to bool would marshal a 4-byte field and shift the struct's total size.
        /// </summary>
        public short IsActive;
    }

    /// <summary>
    /// Member for member, values match __MIDL___MIDL_itf_libxtinternal_0001_0091_0007, running from
    /// 0 to 17 with no gaps, which gives 18 members; MAX_ACTION in
    /// __MIDL___MIDL_itf_libxtinternal_0001_0091_0001 is also 18.
    /// </summary>
    public enum SMActions : int
    {
        TempChanged = 0,
        HumidityChanged = 1,
        OnlineChanged = 2,
        TimeFinished = 3,
        OnlineTimeout = 4,
        OnlineClick = 5,
        SetTempClick = 6,
        SetRampClick = 7,
        SetDeltaClick = 8,
        SetHumidityClick = 9,
        ProfileStartClick = 10,
        ProfileStopClick = 11,
        ProfileHoldClick = 12,
        ProfileNextClick = 13,
        ProfileContinueClick = 14,
        ProfileClearClick = 15,
        ChamberPressureChanged = 16,
        ConstantPowerClick = 17
    }

    /// <summary>
    /// Values are the same as in __MIDL___MIDL_itf_libxtinternal_0001_0091_0006, from 0 to 10 with
    /// no gaps, which gives 11 members; MAX_STATE in __MIDL___MIDL_itf_libxtinternal_0001_0091_0001
    /// is also 11.
    /// </summary>
    public enum SMStates : int
    {
        NA = 0,
        Offline = 1,
        Manual = 2,
        TempRamp = 3,
        TempHold = 4,
        ProfileRamp = 5,
        ProfileHoldRamp = 6,
        ProfileWait = 7,
        ProfileHoldWaiting = 8,
        HumidityRamp = 9,
        ConstantPower = 10
    }

    /// <summary>
    /// Matches __MIDL_IMdlSettings_0001 value for value, 0 to 11, so an int setting id reads the
    /// same through either enum.
    /// </summary>
    public enum SettingId : int
    {
        SID_LINKED_OFFSET_Z2 = 0,
        SID_LINKED_OFFSET_Z3 = 1,
        SID_TOUCH_ALARM = 2,
        SID_AUTO_SWITCH_TOUCH_ALARM = 3,
        SID_MEASUREMENT_SYSTEMS = 4,
        SID_AUTO_SWITCH_MEASUREMENT_SYSTEMS = 5,
        SID_COOL_DOWN_TIME = 6,
        SID_MOVE_UPPER_CHAMBER_VOTER_ENABLED = 7,
        SID_HIGH_RES_DEVICE = 8,
        SID_TOUCH_ALARM_DETECTED = 9,
        SID_TOUCH_ALARM_INFO = 10,
        SID_SERIAL_NUMBER = 11
    }

    /// <summary>
    /// Uses the same two values as __MIDL_IMdlMotionServer_0003, so a cast between the two keeps
    /// quick stop at 0 and smooth stop at 1.
    /// </summary>
    public enum StopMode : int
    {
        SM_QUICK_STOP = 0,
        SM_SMOOTH_STOP = 1
    }

    /// <summary>
    /// Matches __MIDL___MIDL_itf_libxtinternal_0001_0091_0005 member for member; the four kinds run
    /// from 0 to 3.
    /// </summary>
    public enum VALUE_TYPE : int
    {
        VTActualValue = 0,
        VTTargetValue = 1,
        VTMeasuredValue = 2,
        VTDefaultValue = 3
    }

    /// <summary>
    /// Six doubles with no padding make 48 bytes. The position, velocity, open-loop value and
    /// open-loop ramp structs share this exact shape, but they are separate types, so the compiler
    /// won't let one be assigned to another and values have to be copied field by field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesDistance_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
        public double at;
        public double bt;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesOpenLoopRamp_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
        public double at;
        public double bt;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesOpenLoopValue_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
        public double at;
        public double bt;
    }

    /// <summary>
    /// Only four doubles, x, y, z and r, make 32 bytes, with no at or bt. _ManipulatorDescriptor
    /// embeds this struct, and the manipulator axis flags also cover four axes: X, Y, Z and R.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesParam_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesPosition_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
        public double at;
        public double bt;
    }

    /// <summary>
    /// Every field is a COM interface pointer marshalled as UnmanagedType.Interface, so on the
    /// other side the struct is six pointer-sized slots. A null field travels as a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesSet_T
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis x;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis y;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis z;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis r;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis at;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public xTInternal.IMdlAxis bt;
    }

    /// <summary>
    /// Packs at 4 rather than 8 like most structs here, so no field is aligned past 4 bytes;
    /// changing Pack can alter padding and the size the other side expects.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct _AxesState_T
    {
        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState x;

        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState y;

        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState z;

        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState r;

        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState at;

        [System.Runtime.InteropServices.ComAliasName("xTInternal.AxisState")]
        public xTInternal.AxisState bt;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _AxesVelocity_T
    {
        public double x;
        public double y;
        public double z;
        public double r;
        public double at;
        public double bt;
    }

    /// <summary>
    /// Derives from IUnknown only, with no IDispatch, so its methods take vtable slots in
    /// declaration order right after QueryInterface, AddRef and Release: SetValue is slot 3 and
    /// SetStateAllowed slot 6. Inserting or reordering methods shifts the slots and calls the wrong
    /// entry.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("FAB02BC7-FA70-4A92-9C99-C23C798C0DBF"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IElectronBeamImagingModeControlTest
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] xTInternal.enEImagingMode State);

        /// <summary>
        /// The returned BSTR is turned into a managed string by the marshaller, which then frees
        /// the BSTR, so callers receive an ordinary string and have nothing to release.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string StateName([System.Runtime.InteropServices.In] xTInternal.enEImagingMode State);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// A bool parameter on a COM interface method is marshalled as VARIANT_BOOL by default, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] xTInternal.enEImagingMode State, [System.Runtime.InteropServices.In] bool Allowed);
    }

    /// <summary>
    /// Has the same four methods in the same slot order as _IElectronBeamImagingModeControlTest,
    /// but it has its own GUID and takes enInsertableDeviceState, so code that queries for one
    /// interface gets nothing from the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("B9E3E8C5-140F-43E3-BDC7-1A589B775FBC"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IInsertableDeviceStateControlTest
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetValue([System.Runtime.InteropServices.In] xTInternal.enInsertableDeviceState State);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string StateName([System.Runtime.InteropServices.In] xTInternal.enInsertableDeviceState State);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStateAllowed([System.Runtime.InteropServices.In] xTInternal.enInsertableDeviceState State, [System.Runtime.InteropServices.In] bool Allowed);
    }

    /// <summary>
    /// With Pack 8, Mask sits at offset 0 and is followed by 4 bytes of padding, so Vector starts
    /// at offset 8 and the struct totals 40 bytes (8 + 32).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    public struct _ManipulatorDescriptor
    {
        public int Mask;
        public xTInternal._AxesParam_T Vector;
    }

    /// <summary>
    /// Groups a motion type and an int Mask with per-axis position, distance, velocity, maximum
    /// velocity, options and open-loop data, all held inline in declaration order, plus one raw
    /// pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    [System.Runtime.InteropServices.ComConversionLoss]
    public struct _MotionDescriptor
    {
        [System.Runtime.InteropServices.ComAliasName("xTInternal.MotionType")]
        public xTInternal.MotionType Type;

        public int Mask;
        public xTInternal._AxesPosition_T Position;
        public xTInternal._AxesDistance_T Distance;
        public xTInternal._AxesVelocity_T Velocity;
        public xTInternal._AxesVelocity_T MaxVelocity;

        /// <summary>
        /// The marshaller copies an IntPtr as a bare address and neither follows it nor frees it,
        /// so whatever it points to has to stay valid for as long as the other side uses it, and
        /// its owner is responsible for releasing it.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss]
        public System.IntPtr Trajectory;

        public xTInternal._MotionOptions_T Options;
        public xTInternal._AxesOpenLoopValue_T OpenLoopValue;
        public xTInternal._AxesOpenLoopRamp_T OpenLoopRamp;
    }

    /// <summary>
    /// Offsets with Pack 8: Time at 0, then four ints at 8, 12, 16 and 20, Velocity at 24 taking 48
    /// bytes, and Trajectory at 72.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
    [System.Runtime.InteropServices.ComConversionLoss]
    public struct _MotionInfo_T
    {
        public double Time;
        public int Rewind;
        public int OutOfRange;
        public int ClippedVelocity;
        public int Busy;
        public xTInternal._AxesVelocity_T Velocity;

        [System.Runtime.InteropServices.ComConversionLoss]
        public System.IntPtr Trajectory;
    }

    /// <summary>
    /// With Pack 4: Accuracy at 0 followed by 2 bytes of padding, CorrectionMask at 4, and the two
    /// sbytes at 8 and 9, padded to 12 bytes in total. Because _MotionDescriptor embeds this
    /// struct, changing its size shifts every field after Options.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct _MotionOptions_T
    {
        public short Accuracy;
        public int CorrectionMask;
        /// <summary>
        /// Each is a single signed byte; widening either to bool or int changes the struct size
        /// computed above.
        /// </summary>
        public sbyte AllowStationaryAxesToMove;
        public sbyte AllowRetry;
    }

    /// <summary>
    /// Values run from 0 to 4 with no gaps; MT_PTP_RELATIVE sits last, at 4, even though its name
    /// pairs with point-to-point at 0.
    /// </summary>
    public enum __MIDL_IMdlMotionServer_0001 : int
    {
        MT_POINT_TO_POINT = 0,
        MT_JOG = 1,
        MT_HOME = 2,
        MT_OPEN_LOOP = 3,
        MT_PTP_RELATIVE = 4
    }

    /// <summary>
    /// Same values as StopMode, so a cast through int keeps the meaning between them.
    /// </summary>
    public enum __MIDL_IMdlMotionServer_0003 : int
    {
        SM_QUICK_STOP = 0,
        SM_SMOOTH_STOP = 1
    }

    /// <summary>
    /// Values from 0 to 3 with the error state at 0, which means a zero-initialised value reads as
    /// MS_ERROR rather than MS_INACTIVE.
    /// </summary>
    public enum __MIDL_IMdlMotionServer_0004 : int
    {
        MS_ERROR = 0,
        MS_INACTIVE = 1,
        MS_ACTIVE = 2,
        MS_COMPLETE = 3
    }

    /// <summary>
    /// A zero-initialised value reads as MSS_ERROR, since that member is 0.
    /// </summary>
    public enum __MIDL_IMdlMotionServer_0005 : int
    {
        MSS_ERROR = 0,
        MSS_READY = 1,
        MSS_BUSY = 2,
        MSS_OVERHEATED = 3
    }

    /// <summary>
    /// Repeats SettingId value for value.
    /// </summary>
    public enum __MIDL_IMdlSettings_0001 : int
    {
        SID_LINKED_OFFSET_Z2 = 0,
        SID_LINKED_OFFSET_Z3 = 1,
        SID_TOUCH_ALARM = 2,
        SID_AUTO_SWITCH_TOUCH_ALARM = 3,
        SID_MEASUREMENT_SYSTEMS = 4,
        SID_AUTO_SWITCH_MEASUREMENT_SYSTEMS = 5,
        SID_COOL_DOWN_TIME = 6,
        SID_MOVE_UPPER_CHAMBER_VOTER_ENABLED = 7,
        SID_HIGH_RES_DEVICE = 8,
        SID_TOUCH_ALARM_DETECTED = 9,
        SID_TOUCH_ALARM_INFO = 10,
        SID_SERIAL_NUMBER = 11
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0068_0001 : int
    {
        AT_TRANSLATION = 0,
        AT_ROTATION = 1
    }

    /// <summary>
    /// Sequential from 0 to 8 with the error state at 0, so a default value reads as AS_ERROR.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0068_0002 : int
    {
        AS_ERROR = 0,
        AS_NOT_HOMED = 1,
        AS_UNAVAILABLE = 2,
        AS_READY = 3,
        AS_HOMING = 4,
        AS_MOVING = 5,
        AS_JOGGING = 6,
        AS_OVERHEATED = 7,
        AS_OPEN_LOOP = 8
    }

    /// <summary>
    /// Each axis has its own bit, so flags can be combined with OR; enMdlManipulatorAllAxes is 15,
    /// which equals 1 | 2 | 4 | 8, the four axis bits together.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0076_0001 : int
    {
        enMdlManipulatorNoAxes = 0,
        enMdlManipulatorAxisX = 1,
        enMdlManipulatorAxisY = 2,
        enMdlManipulatorAxisZ = 4,
        enMdlManipulatorAxisR = 8,
        enMdlManipulatorAllAxes = 15
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0001 : int
    {
        /// <summary>
        /// The hex in the comment is the 32-bit two's-complement form of -999999: 999999 is
        /// 0xF423F, and negating it gives 0xFFF0BDC1.
        /// </summary>
        UNSUPPORTED = -999999, // 0xFFF0BDC1
        PROFILE_LINES_COUNT = 4,
        MAX_NUMBER_OF_DEVICES = 10,
        MAX_STATE = 11,
        MAX_ACTION = 18
    }

    /// <summary>
    /// The same measurement has different numbers here and in the next enum: actual temperature is
    /// 1 here but 6 there, and actual constant power is 14 here but 24 there, so values can't be
    /// passed from one enum to the other.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0002 : int
    {
        event_ActualTempChanged = 1,
        event_TargetTempChanged = 2,
        event_MeasuredTempChanged = 3,
        event_ActualRampChanged = 4,
        event_TargetRampChanged = 5,
        event_MeasuredRampChanged = 6,
        event_ActualDeltaChanged = 7,
        event_TargetDeltaChanged = 8,
        event_MeasuredDeltaChanged = 9,
        event_ActualHumidityChanged = 10,
        event_TargetHumidityChanged = 11,
        event_MeasuredHumidityChanged = 12,
        event_StatusChanged = 13,
        event_ActualConstantPowerChanged = 14,
        event_TargetConstantPowerChanged = 15,
        event_MeasuredConstantPowerChanged = 16
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0003 : int
    {
        event_SMStateChanged = 1,
        event_SMReceivedEvent = 2,
        event_SMProfileLineChanged = 3,
        event_SMProfileStepChanged = 4,
        event_SMActiveDeviceChanged = 5,
        event_SMActualTempChanged = 6,
        event_SMTargetTempChanged = 7,
        event_SMMeasuredTempChanged = 8,
        event_SMActualRampChanged = 9,
        event_SMTargetRampChanged = 10,
        event_SMMeasuredRampChanged = 11,
        event_SMActualDeltaChanged = 12,
        event_SMTargetDeltaChanged = 13,
        event_SMMeasuredDeltaChanged = 14,
        event_SMActualHumidityChanged = 15,
        event_SMTargetHumidityChanged = 16,
        event_SMMeasuredHumidityChanged = 17,
        event_SMControllerEnabledChanged = 18,
        event_SMRemainingTimeChanged = 19,
        event_SMStatusChanged = 20,
        event_SMDeviceOnChanged = 21,
        event_SMValidProfileLinesCountChanged = 22,
        event_DeviceStatusChanged = 23,
        event_SMActualConstantPowerChanged = 24,
        event_SMTargetConstantPowerChanged = 25,
        event_SMMeasuredConstantPowerChanged = 26
    }

    /// <summary>
    /// Starts at 1000, so its values don't overlap the 1 to 16 range of
    /// __MIDL___MIDL_itf_libxtinternal_0001_0091_0002.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0004 : int
    {
        event_ActualSampleBiasChanged = 1000,
        event_ActualShieldBiasChanged = 1001,
        event_TargetSampleBiasChanged = 1002,
        event_TargetShieldBiasChanged = 1003
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0005 : int
    {
        VTActualValue = 0,
        VTTargetValue = 1,
        VTMeasuredValue = 2,
        VTDefaultValue = 3
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0006 : int
    {
        NA = 0,
        Offline = 1,
        Manual = 2,
        TempRamp = 3,
        TempHold = 4,
        ProfileRamp = 5,
        ProfileHoldRamp = 6,
        ProfileWait = 7,
        ProfileHoldWaiting = 8,
        HumidityRamp = 9,
        ConstantPower = 10
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0007 : int
    {
        TempChanged = 0,
        HumidityChanged = 1,
        OnlineChanged = 2,
        TimeFinished = 3,
        OnlineTimeout = 4,
        OnlineClick = 5,
        SetTempClick = 6,
        SetRampClick = 7,
        SetDeltaClick = 8,
        SetHumidityClick = 9,
        ProfileStartClick = 10,
        ProfileStopClick = 11,
        ProfileHoldClick = 12,
        ProfileNextClick = 13,
        ProfileContinueClick = 14,
        ProfileClearClick = 15,
        ChamberPressureChanged = 16,
        ConstantPowerClick = 17
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0008 : int
    {
        SimulatedController = 0,
        JTHotStageController = 1,
        OmegaColdStageController = 2,
        RENDARIOTempControllerA = 3,
        RENDARIOTempControllerB = 4,
        RENDARIODeltaTempController = 5,
        RENDARIOPeltierController = 6,
        RENDARIOHotstageController = 7
    }

    /// <summary>
    /// Numbered 0 to 20 in sequence rather than as bit flags, so members can't be combined with OR;
    /// each value names exactly one capability.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0009 : int
    {
        SupportedHWPowerSwitchGet = 0,
        SupportedHWPowerSwitchSet = 1,
        SupportedHWManualModeGet = 2,
        SupportedHWManualModeSet = 3,
        SupportedHWTriStateRamp = 4,
        SupportedHWRampGet = 5,
        SupportedHWRampSet = 6,
        SupportedHWHumidityGet = 7,
        SupportedHWHumiditySet = 8,
        SupportedHWVoltageGet = 9,
        SupportedHWVoltageSet = 10,
        SupportedHWCurrentGet = 11,
        SupportedHWCurrentSet = 12,
        SupportedHWTempGet = 13,
        SupportedHWTempSet = 14,
        SupportedHWStatusGet = 15,
        SupportedSWDeltaGet = 16,
        SupportedSWDeltaSet = 17,
        SupportedHWSampleBias = 18,
        SupportedHWShieldBias = 19,
        SupportedHWConstantPower = 20
    }

    /// <summary>
    /// Every member is a single bit from 1 to 128, so all eight fit in one byte and can be tested
    /// with AND on a status value.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0010 : int
    {
        RENDARIOPeltierSI_ErrorFlag = 1,
        RENDARIOPeltierSI_Spare = 2,
        RENDARIOPeltierSI_EventsEnabled = 4,
        RENDARIOPeltierSI_TestModeActive = 8,
        RENDARIOPeltierSI_Operational = 16, // 0x00000010
        RENDARIOPeltierSI_ApplicationInitFailed = 32, // 0x00000020
        RENDARIOPeltierSI_ResetFlag = 64, // 0x00000040
        RENDARIOPeltierSI_BusyFlag = 128 // 0x00000080
    }

    /// <summary>
    /// Single-bit flags from 1 to 16 that can be combined with OR; together, all five make 31.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0091_0011 : int
    {
        RENDARIOPeltierRequests_On = 1,
        RENDARIOPeltierRequests_RampMode = 2,
        RENDARIOPeltierRequests_VoltageOutput = 4,
        RENDARIOPeltierRequests_Polarity = 8,
        RENDARIOPeltierRequests_DirectPower = 16 // 0x00000010
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0099_0001 : int
    {
        enNormalizationTypeHV = 0,
        enNormalizationTypeHVOn = 1,
        enNormalizationTypeSpot = 2,
        enNormalizationTypeWD = 3,
        enNormalizationTypeOpticalMode = 4,
        enNormalizationTypeLensMode = 5,
        enNormalizationTypeLoadOpticsParams = 6,
        enNormalizationTypeIntermLens = 7,
        enNormalizationTypeManual = 8,
        enNormalizationTypeCrossOver = 9
    }

    /// <summary>
    /// Each state after Off and Idle has the name of a normalization type, numbered two higher: HV
    /// is type 0 and state 2, and CrossOver is type 9 and state 11.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0099_0002 : int
    {
        enNormalizationStateOff = 0,
        enNormalizationStateIdle = 1,
        enNormalizationStateHV = 2,
        enNormalizationStateHVOn = 3,
        enNormalizationStateSpot = 4,
        enNormalizationStateWD = 5,
        enNormalizationStateOpticalMode = 6,
        enNormalizationStateLensMode = 7,
        enNormalizationStateLoadOptics = 8,
        enNormalizationStateIntermLens = 9,
        enNormalizationStateManual = 10,
        enNormalizationStateCrossOver = 11
    }

    /// <summary>
    /// Each event enum chooses its own starting number, 0 for some and 1 for others, so an event
    /// value means something only together with its enum.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0130_0001 : int
    {
        event_MdlNanochemixControl_OnVacuumInterlockChanged = 0,
        event_MdlNanochemixControl_OnValveStateChanged = 1,
        event_MdlNanochemixControl_OnVacuumPumpStateChanged = 2,
        event_MdlNanochemixControl_OnVacuumPressureChanged = 3
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0134_0001 : int
    {
        event_MdlNanochemixGas_OnStateChanged = 0,
        event_MdlNanochemixGas_OnBaratronPressureChanged = 1,
        event_MdlNanochemixGas_OnInjectPressureChanged = 2,
        event_MdlNanochemixGas_OnChillerTemperatureChanged = 3,
        event_MdlNanochemixGas_OnInjectTemperatureChanged = 4,
        event_MdlNanochemixGas_OnGasFlowTimeChanged = 5,
        event_MdlNanochemixGas_OnGasValveStateChanged = 6,
        event_MdlNanochemixGas_OnPIDRegulationStateChanged = 7,
        event_MdlNanochemixGas_OnChillerStateChanged = 8
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0136_0001 : int
    {
        event_MdlNanochemixNozzleZ_OnStateChanged = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0140_0001 : int
    {
        event_BhvNanochemixNozzleZ_OnStateChanged = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0143_0001 : int
    {
        event_BhvNanochemixGas_OnStateChanged = 0,
        event_BhvNanochemixGas_ControllableChanged = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0163_0001 : int
    {
        event_DetectorHandler_StateChanged = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0165_0001 : int
    {
        event_BhvFixedPatterningOffset_OnBroken = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0170_0001 : int
    {
        event_GainDistribution_OnStateChanged = 0,
        event_GainDistribution_OnActiveFilterChanged = 1,
        event_GainDistribution_OnActiveScenarioChanged = 2
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0177_0001 : int
    {
        event_BhvRetractableDevicesArbiter_StateChange = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0180_0001 : int
    {
        event_FibSourceHeatAlert = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0190_0001 : int
    {
        event_BhvCanError_OnError = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0200_0001 : int
    {
        event_BhvElstarBeamCurrent_OnBeamCurrentChanged = 1,
        event_BhvElstarBeamCurrent_OnActualBeamCurrentChanged = 2,
        event_BhvElstarBeamCurrent_OnBeamCurrentLimitsChanged = 3,
        event_BhvElstarBeamCurrent_OnBeamCurrentControllableChanged = 4,
        event_BhvElstarBeamCurrent_OnBeamCurrentIndexChanged = 5,
        event_BhvElstarBeamCurrent_OnActualBeamCurrentIndexChanged = 6,
        event_BhvElstarBeamCurrent_OnBeamCurrentIndexLimitsChanged = 7,
        event_BhvElstarBeamCurrent_OnBeamCurrentIndexControllableChanged = 8
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0270_0001 : int
    {
        event_BhvDataSource_OnStateChanged = 0,
        event_BhvDataSource_OnAttachedDetectorChanged = 1,
        event_BhvDataSource_OnAttachedImageChanged = 2,
        event_BhvDataSource_OnStartableChanged = 3,
        event_BhvDataSource_OnControllableChanged = 4,
        event_BhvDataSource_OnDriftCorrectedChanged = 5
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0271_0001 : int
    {
        event_BhvFilter_OnTypeChanged = 0,
        event_BhvFilter_OnSettingsChanged = 1,
        event_BhvFilter_OnNumberOfFramesChanged = 2,
        event_BhvFilter_OnControllableChanged = 3
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0272_0001 : int
    {
        event_BhvScanControl_ScanPatternStateChanged = 0,
        event_BhvScanControl_ResolutionChanged = 1,
        event_BhvScanControl_ResolutionControllableChanged = 2,
        event_BhvScanControl_AlignmentIndexChanged = 3,
        event_BhvScanControl_FullFrameResolutionChanged = 4,
        event_BhvScanControl_ReducedAreaResolutionChanged = 5,
        event_BhvScanControl_ReducedAreaPositionChanged = 6,
        event_BhvScanControl_LineModeResolutionChanged = 7,
        event_BhvScanControl_LineModePositionChanged = 8,
        event_BhvScanControl_SpotModePositionChanged = 9
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0277_0001 : int
    {
        event_SFWAwareDwellLimitMinimumChanged = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0295_0001 : int
    {
        event_NormalizationOnOff = 0,
        event_NormalizationState = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0305_0001 : int
    {
        event_microscopeStateChanged = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0306_0001 : int
    {
        event_detectorBiasChanged = 1
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0308_0001 : int
    {
        event_OnHlfAlignmentControllerStateChanged = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0317_0001 : int
    {
        event_PatternEngine2Gis_OnStateChanged = 0
    }

    public enum __MIDL___MIDL_itf_libxtinternal_0001_0321_0001 : int
    {
        event_OnBhvInterlacedSpiRuntimeStateChanged = 1
    }

    /// <summary>
    /// Starts at 100, unlike the neighbouring event enums that start at 0 or 1.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0322_0001 : int
    {
        event_BhvInterlacedSpiGrabFrame_OnFinished = 100
    }

    /// <summary>
    /// Numbered 0 to 13 with no gaps; the first two members report whether the transfer and sensor
    /// position sets are valid, and the rest report individual position or rotation changes.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0333_0001 : int
    {
        eventMdl_LLStagePositions_TransferPositionsAreValidChanged = 0,
        eventMdl_LLStagePositions_SensorsPositionsAreValidChanged = 1,
        eventMdl_LLStagePositions_Position1stSDEChanged = 2,
        eventMdl_LLStagePositions_Position2ndSDChanged = 3,
        eventMdl_LLStagePositions_Position3rdSEChanged = 4,
        eventMdl_LLStagePositions_Position4thSHChanged = 5,
        eventMdl_LLStagePositions_Position5thASChanged = 6,
        eventMdl_LLStagePositions_PositionDockingSensorChanged = 7,
        eventMdl_LLStagePositions_PositionCarrierSensorChanged = 8,
        eventMdl_LLStagePositions_TransferRotationChanged = 9,
        eventMdl_LLStagePositions_DockingSensorRotationChanged = 10,
        eventMdl_LLStagePositions_CarrierSensorRotationChanged = 11,
        eventMdl_LLStagePositions_PositionAfterLoadChanged = 12,
        eventMdl_LLStagePositions_PositionAfterDetermineChanged = 13
    }
}
