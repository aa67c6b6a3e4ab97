/*
 * Declares the managed side of a set of native COM objects, along with the structs and enums that
 * cross that boundary with them. Each Class type is marked ComImport with a CLSID. Its extern
 * InternalCall methods have no managed body: the runtime passes each call on to the native object.
 * The structs use sequential layout so their fields line up with the native memory.
 * ComSourceInterfaces exposes native event interfaces as managed events, and collection classes
 * turn the native IEnumVARIANT into an IEnumerator through a custom marshaler.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
  /// <summary>
  /// Sequential layout with Pack = 8 keeps fields in declaration order with at most 8-byte
  /// alignment, so the marshaled bytes match the native structure. Reordering, adding or retyping
  /// any field shifts every offset after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 8)]
  public struct StageDescriptionType
  {
    public int StageTypeID;
    public int ControllableAxes;
    public int ReadableAxes;
    /// <summary>
    /// The three Position fields are embedded by value, so their own layout also feeds into the
    /// offsets of everything that follows them.
    /// </summary>
    public Position UpperLimits;
    public Position LowerLimits;
    public Position TrackSpeed;
    /// <summary>
    /// The Has* flags are 16-bit shorts. Retyping them as bool would marshal each one as a 4-byte
    /// BOOL and change the struct's size.
    /// </summary>
    public short HasNonEndlessRotation;
    public short HasKleinStacking;
    public short HasHighResDevice;
    public short HasAxisClamps;
    public short HasMiniTilt;
  }

  /// <summary>
  /// Uses the same packing rule as StageDescriptionType. The coordinates travel together with the
  /// system and view they are expressed in, so all three fields must be set for a position to mean
  /// anything.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 8)]
  public struct StagePosition
  {
    public Coordinates Position;
    public CoordinateSystemType System;
    public NavigationViewType forView;
  }

  /// <summary>
  /// With ComImport and a Guid, constructing this class asks COM for the object registered under
  /// that CLSID. ClassInterfaceType.None generates no class interface, so late-bound and native
  /// callers see only the listed interfaces.
  /// </summary>
  [ComImport]
  [Guid("C88BC54A-BC4C-40A2-9806-B69E505606D7")]
  [ComSourceInterfaces(typeof (IStagePositionRestrictionEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class StagePositionRestrictionClass : IStagePositionRestriction, StagePositionRestriction,
    IStagePositionRestrictionEvents_Event
  {
    /// <summary>
    /// The call is sent through the native interface. Whatever the native object fails with comes
    /// back as an exception, not as a return code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern AllowedPositionRange GetLimitsForCurrentPosition();

    /// <summary>
    /// The StagePosition argument is marked [In], so the struct is copied out to the native call
    /// and nothing it changes is copied back. The parameter name is kept as it stands in the
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern AllowedPositionRange GetLimitsForPosition(
      [In] StagePosition __MIDL__IStagePositionRestriction0000);

    /// <summary>
    /// Takes the same kind of StagePosition input as GetLimitsForPosition but returns a yes/no
    /// answer instead of a range.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsPositionAllowed(
      [In] StagePosition __MIDL__IStagePositionRestriction0001);
  }

  /// <summary>
  /// The values are explicit, consecutive event identifiers, 100 and 101. Code that compares
  /// against them depends on those numbers staying fixed.
  /// </summary>
  public enum StagePositionRestrictionEvents
  {
    event_StagePositionRestriction_GeometryChanged = 100, // 0x00000064
    event_StagePositionRestriction_ActiveChanged = 101, // 0x00000065
  }

  /// <summary>
  /// Restrictions here are chosen by name rather than by a StagePosition. Events arrive through
  /// IStageRestrictionLimitsEvents_Event.
  /// </summary>
  [ComImport]
  [Guid("B549B532-A421-4D7F-A48A-33217C048149")]
  [ComSourceInterfaces(typeof (IStageRestrictionLimitsEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class StageRestrictionLimitsClass : IStageRestrictionLimits, StageRestrictionLimits,
    IStageRestrictionLimitsEvents_Event
  {
    /// <summary>
    /// restrictionName is marshaled as a BSTR, and a null string is passed as a null BSTR rather
    /// than an empty one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern PositionLimits GetCurrentLimits([In] [MarshalAs(UnmanagedType.BStr)] string restrictionName);

    /// <summary>
    /// Same lookup by name as GetCurrentLimits, but against an explicit Position supplied by the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern PositionLimits GetLimitsForPosition([In] [MarshalAs(UnmanagedType.BStr)] string restrictionName,
      [In] Position forPosition);
  }

  public enum StageRestrictionLimitsEvents
  {
    /// <summary>
    /// The only identifier in this enum. It is written in hex, with the decimal value in the
    /// trailing comment.
    /// </summary>
    event_StageRestrictionLimits_LimitsChanged = 0x00000174, // 372
  }

  /// <summary>
  /// Numbering starts at zero, so default(StageType), and any unset field of this type, reads as
  /// enStageType_BulkStage.
  /// </summary>
  public enum StageType
  {
    enStageType_BulkStage = 0,
    enStageType_FlipStage = 1,
    enStageType_Compustage = 2,
  }

  /// <summary>
  /// FCanCreate marks the coclass as creatable. Implementing IEnumerable lets foreach walk the
  /// node's children through GetEnumerator.
  /// </summary>
  [ComImport]
  [Guid("50DFE574-D240-49AA-8A44-9B0D0C779EBD")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class StatusNodeClass : IStatusNode, StatusNode, System.Collections.IEnumerable
  {
    /// <summary>
    /// Both out strings come back as BSTRs and are copied into new managed strings. DispId 3 lets
    /// late-bound callers find the method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void GetReason([MarshalAs(UnmanagedType.BStr)] out string reasonForUser,
      [MarshalAs(UnmanagedType.BStr)] out string reasonForService);

    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM. The EnumeratorToEnumVariantMarshaler wraps the
    /// returned IEnumVARIANT in an IEnumerator, so elements arrive as object and need a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return:
      MarshalAs(UnmanagedType.CustomMarshaler,
        MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
  }

  /// <summary>
  /// The holder is picked by name through SetHolder. Change notifications come through
  /// IStemSampleHolderSelectorEvents_Event.
  /// </summary>
  [ComImport]
  [Guid("F669337E-7B87-41BE-80F1-234E1CB1A7EA")]
  [ComSourceInterfaces(typeof (IStemSampleHolderSelectorEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class StemSampleHolderSelectorClass : IStemSampleHolderSelector, StemSampleHolderSelector,
    IStemSampleHolderSelectorEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetHolder([MarshalAs(UnmanagedType.BStr)] [In] string holderName);
  }

  /// <summary>
  /// Exposes no methods of its own here beyond enumeration. State changes arrive as
  /// ISystemStatusEvents events.
  /// </summary>
  [ComImport]
  [Guid("D62FB1BE-FC8E-4CA7-A5FE-34ECC72A9DBA")]
  [ComSourceInterfaces(typeof (ISystemStatusEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class SystemStatusClass : ISystemStatus, SystemStatus, ISystemStatusEvents_Event,
    System.Collections.IEnumerable
  {
    /// <summary>
    /// Uses the same DISPID_NEWENUM and custom marshaler pairing as StatusNodeClass.GetEnumerator.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return:
      MarshalAs(UnmanagedType.CustomMarshaler,
        MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
  }

  /// <summary>
  /// Implements both ITLD3 and ITLD, so the five voltage members shared by the two interfaces are
  /// declared twice. The public ones serve the class and ITLD3, and the explicit ones serve ITLD.
  /// </summary>
  [ComImport]
  [Guid("02A2A833-0461-4381-AE8D-24DBFA421B8C")]
  [ComSourceInterfaces(typeof (IDetectorEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class TLD3Class : ITLD3, TLD3, IDetectorEvents_Event, ITLD, IDetector
  {
    /// <summary>
    /// DispIds 20 through 24 match the ones TLDClass uses for the same members, so late-bound code
    /// reaches either class the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern void ScintillatorVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Scintillator);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void SuctionTubeVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat SuctionTube);

    /// <summary>
    /// The default is returned as a plain double through an out parameter. The ControlItemFloat
    /// itself comes from SuctionTubeVoltage.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    public virtual extern void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern void MirrorVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Mirror);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    public virtual extern void DefaultMirrorVoltage(out double DefaultMirror);

    /// <summary>
    /// StageBias (DispIds 30 and 31) exists only on the public members. There is no ITLD
    /// counterpart, so a reference typed as ITLD cannot reach it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    public virtual extern void StageBiasVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat StageBias);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    public virtual extern void DefaultStageBiasVoltage(out double DefaultStageBias);

    /// <summary>
    /// An explicit ITLD implementation: calls made through an ITLD-typed reference bind here, not
    /// to the public method of the same name. Unlike the public members, these carry no DispId.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITLD.ScintillatorVoltage([MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Scintillator);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITLD.SuctionTubeVoltage([MarshalAs(UnmanagedType.Interface)] out ControlItemFloat SuctionTube);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITLD.DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITLD.MirrorVoltage([MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Mirror);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ITLD.DefaultMirrorVoltage(out double DefaultMirror);
  }

  /// <summary>
  /// Has the same five voltage members and DispIds as TLD3Class, without the stage bias pair and
  /// without explicit interface copies.
  /// </summary>
  [ComImport]
  [Guid("96F231B1-3C61-49CD-8B61-5CAC9EADA64D")]
  [ComSourceInterfaces(typeof (IDetectorEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class TLDClass : ITLD, TLD, IDetectorEvents_Event, IDetector
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern void ScintillatorVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Scintillator);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern void SuctionTubeVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat SuctionTube);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    public virtual extern void DefaultSuctionTubeVoltage(out double DefaultSuctionTube);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern void MirrorVoltage(
      [Out] [MarshalAs(UnmanagedType.Interface)] out ControlItemFloat Mirror);

    /// <summary>
    /// The attribute order differs from the sibling members, which has no effect on behaviour.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DefaultMirrorVoltage(out double DefaultMirror);
  }

  /// <summary>
  /// Numbering starts at 1, so default(TargetPositionAfterFlip), the value of an unset field, is 0
  /// and matches neither named member.
  /// </summary>
  public enum TargetPositionAfterFlip
  {
    ReturnToLastPositionUnderPrimaryBeam = 1,
    CloseSafePosition = 2,
  }

  [ComImport]
  [Guid("35E0BE7E-653C-444D-8171-5CE59730F67B")]
  [ComSourceInterfaces(typeof (ITemperatureStageBiasPresetControlEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  public class TemperatureStageBiasPresetControlClass : ITemperatureStageBiasPresetControl,
    TemperatureStageBiasPresetControl, ITemperatureStageBiasPresetControlEvents_Event
  {
    /// <summary>
    /// CallType is optional. An omitted argument is compiled into the caller as
    /// default(enCallType), the enum's zero value, so changing the default here does not affect
    /// existing callers until they are recompiled.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void SetTargetValue([In] enTemperatureStageBiasPreset State,
      [In] enCallType CallType = default(enCallType));
  }

  /// <summary>
  /// Same shape as TemperatureStageBiasPresetControlClass: one SetTargetValue at DispId 1 that
  /// differs only in its State enum.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (ITemperatureStageHeatShieldCodeControlEvents))]
  [Guid("16AED00D-FADD-4F0F-9977-319ACF103AC9")]
  [ComImport]
  public class TemperatureStageHeatShieldCodeControlClass : ITemperatureStageHeatShieldCodeControl,
    TemperatureStageHeatShieldCodeControl, ITemperatureStageHeatShieldCodeControlEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void SetTargetValue(
      [In] enTemperatureStageHeatShieldCode State,
      [In] enCallType CallType = default(enCallType));
  }

  /// <summary>
  /// Follows the same SetTargetValue pattern with enHumidityPreferenceState, and shares the same
  /// optional CallType rule.
  /// </summary>
  [ComImport]
  [ComSourceInterfaces(typeof (ITemperatureStageHumidityStateControlEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("9B2581AC-3B4B-4C76-98EC-238E27B34842")]
  public class TemperatureStageHumidityStateControlClass : ITemperatureStageHumidityStateControl,
    TemperatureStageHumidityStateControl, ITemperatureStageHumidityStateControlEvents_Event
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTargetValue(
      [In] enHumidityPreferenceState State,
      [In] enCallType CallType = default(enCallType));
  }

  /// <summary>
  /// Another single-setter control, typed by enTemperatureStagePreferencesState.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (ITemperatureStagePreferenceStateControlEvents))]
  [ComImport]
  [Guid("5BDC03DE-10DA-4127-BAC6-4AF0EEA85947")]
  public class TemperatureStagePreferenceStateControlClass : ITemperatureStagePreferenceStateControl,
    TemperatureStagePreferenceStateControl, ITemperatureStagePreferenceStateControlEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void SetTargetValue(
      [In] enTemperatureStagePreferencesState State,
      [In] enCallType CallType = default(enCallType));
  }

  /// <summary>
  /// A native list of profile points. It can be enumerated with foreach and edited by index, and it
  /// reports edits through ITemperatureStageProfileEvents_Event.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (ITemperatureStageProfileEvents))]
  [Guid("CC6C4466-D227-497C-9CF8-66B2435338DA")]
  public class TemperatureStageProfileClass : ITemperatureStageProfile, TemperatureStageProfile,
    ITemperatureStageProfileEvents_Event, System.Collections.IEnumerable
  {
    [return:
      MarshalAs(UnmanagedType.CustomMarshaler,
        MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Returns a point object through an interface pointer. That object can then be passed to
    /// Insert or Update.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern ITemperatureStageProfilePoint Create();

    /// <summary>
    /// Positions are plain ints handed to the native list. The native side decides how an
    /// out-of-range index is handled.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert([In] int AtIndex,
      [In] [MarshalAs(UnmanagedType.Interface)] ITemperatureStageProfilePoint ProfilePoint);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ITemperatureStageProfilePoint ProfilePoint);

    /// <summary>
    /// Removes one entry by index, while DeleteAll clears the whole list in a single call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteAll();

    /// <summary>
    /// Returns a duration for the entry at Index as a double computed on the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double CalculateItemDuration([In] int Index);
  }

  /// <summary>
  /// Two consecutive identifiers, 6101 and 6102, one for content changes and one for time changes.
  /// </summary>
  public enum TemperatureStageProfileEvent
  {
    TemperatureStageProfileEventProfileChanged = 6101, // 0x00001795
    TemperatureStageProfileEventProfileTimesChanged = 6102, // 0x00001796
  }

  /// <summary>
  /// Start and Stop control the capture, and Read pulls samples out. SamplesCountChanged and
  /// DataLost arrive through the events interface.
  /// </summary>
  [ComImport]
  [ComSourceInterfaces(typeof (ITemperatureStageRecordingEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("C13C322A-2287-11E6-B67B-9E71128CAE77")]
  public class TemperatureStageRecordingClass : ITemperatureStageRecording, TemperatureStageRecording,
    ITemperatureStageRecordingEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Start();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Stop();

    /// <summary>
    /// The array coming back from COM is marshaled as a SAFEARRAY by default and copied into a new
    /// managed double[]. SamplesCountToRead is passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double[] Read([In] int SamplesCountToRead);
  }

  /// <summary>
  /// Consecutive identifiers 6551 and 6552.
  /// </summary>
  public enum TemperatureStageRecordingEvent
  {
    TemperatureStageRecordingEventSamplesCountChanged = 6551, // 0x00001997
    TemperatureStageRecordingEventDataLost = 6552, // 0x00001998
  }

  /// <summary>
  /// Has no ComSourceInterfaces, so it raises no events. Its only role is to hand out recording and
  /// recorder objects.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("D940C158-DE70-48B2-A43F-0AA77979068B")]
  public class TemperatureStageRecordingFactoryClass : ITemperatureStageRecordingFactory,
    TemperatureStageRecordingFactory
  {
    /// <summary>
    /// Returns the recording through its coclass interface. Type and SamplingPeriod go to the
    /// native side unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern TemperatureStageRecording CreateRecording(
      [In] enTemperatureStageRecordingType Type, [In] double SamplingPeriod);

    /// <summary>
    /// FilePath is marshaled as a BSTR. The recorder returned has its own Start and Stop and
    /// reports its state through events.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern TemperatureStageRecordingRecorder CreateRecordingRecorder(
      [MarshalAs(UnmanagedType.BStr)] [In] string FilePath);
  }

  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (ITemperatureStageRecordingRecorderEvents))]
  [ComImport]
  [Guid("FEB6039A-235D-4F46-AAF8-F46F0FDDE729")]
  public class TemperatureStageRecordingRecorderClass : ITemperatureStageRecordingRecorder,
    TemperatureStageRecordingRecorder, ITemperatureStageRecordingRecorderEvents_Event
  {
    /// <summary>
    /// Unlike TemperatureStageRecordingClass, the recorder has no Read, so samples are not returned
    /// to managed code through this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Start();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Stop();
  }

  /// <summary>
  /// Consecutive identifiers 6651 and 6652.
  /// </summary>
  public enum TemperatureStageRecordingRecorderEvent
  {
    TemperatureStageRecordingRecorderEventDiskFull = 6651, // 0x00001A3B
    TemperatureStageRecordingRecorderEventStateChanged = 6652, // 0x00001A3C
  }

  /// <summary>
  /// Another DispId 1 SetTargetValue control, typed by enTemperatureStageState, with the same
  /// optional CallType behaviour.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof (ITemperatureStageStateControlEvents))]
  [Guid("5507AA16-C928-4767-BA9F-865747276189")]
  [ComImport]
  public class TemperatureStageStateControlClass : ITemperatureStageStateControl, TemperatureStageStateControl,
    ITemperatureStageStateControlEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void SetTargetValue([In] enTemperatureStageState State,
      [In] enCallType CallType = default(enCallType));
  }

  /// <summary>
  /// Zero-based, so default(TofAlignmentIndexTypeOM) is enTofAlignmentBeam.
  /// </summary>
  public enum TofAlignmentIndexTypeOM
  {
    enTofAlignmentBeam = 0,
    enTofAlignmentScanType = 1,
    enTofAlignmentOpticsIndex = 2,
  }

  [ComImport]
  [ComSourceInterfaces(typeof (ICPBeamEvents))]
  [Guid("834481D4-2115-45CA-BDED-4B437C7F62C2")]
  [ClassInterface(ClassInterfaceType.None)]
  public class TungstenElectronBeamClass : ITungstenElectronBeam, TungstenElectronBeam, ICPBeamEvents_Event
  {
    /// <summary>
    /// SpecialName together with the get_ prefix marks this as the getter of a property that takes
    /// HV, Spot and ApertureDiameter. DispId 24 identifies it for late binding.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
  }

  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [Guid("1383FD67-D9A1-4DDC-8FA0-6C3B34188E2C")]
  public class TungstenSourceClass : ITungstenSource, TungstenSource
  {
    /// <summary>
    /// Takes no arguments and returns nothing. Its effect is entirely on the native object at
    /// DispId 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void InstalledNew();
  }
}
