/*
 * Declares COM interop types for instrument objects: coclass wrappers, sequential structs and
 * enums. Each class is marked ComImport with a Guid and ClassInterfaceType.None, and lists its
 * event source interfaces in ComSourceInterfaces. Its methods are extern InternalCall stubs that
 * the runtime routes to the underlying COM object, mostly by the DispId given. The structs use
 * sequential layout with 8-byte packing, so their field order and types set the native layout, and
 * BStr, Interface and Struct attributes set how strings, interfaces and variants cross the
 * boundary. Enum values are the integers passed to and from COM, so reordering or renumbering
 * members changes what is sent.
 */
namespace Rendario.XT.Instrument.gen
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using xTInstrument;

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IActiveStageEvents\0\0")]
	[Guid("D95ECCD6-D991-4E60-8B2F-4D6FC6E0426B")]
	public partial class ActiveStageClass : ActiveStage, IActiveStage, IActiveStageEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ActivateStage([In] StageType stage);
	}

	[ComImport]
	[Guid("C0B100DA-F487-45C2-A57D-C595D0FB189C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IActiveStageStateControlEvents\0\0")]
	public class ActiveStageStateControlClass : ActiveStageStateControl, IActiveStageStateControl, IActiveStageStateControlEvents_Event
	{
		/// <summary>
		/// Leaving out CallType passes enum value zero, because the optional default is the cast
		/// (enCallType)0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetTargetValue([In] enActiveStageState State, [In] Rendario.XT.Common.gen.enCallType CallType = (Rendario.XT.Common.gen.enCallType)0);
	}

	[ComImport]
	[Guid("A7F94117-D885-4DDD-AC9E-DF4CE8F04CFB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IMementoEvents\0\0")]
	public class AlexMementoClass : AlexMemento, IAlexMemento, IMementoEvents_Event
	{
		/// <summary>
		/// Find takes a BStr name and returns an IMementoItem, while Name goes the other way,
		/// turning an item back into its BStr name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMementoItem Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Name([In] [MarshalAs(UnmanagedType.Interface)] IMementoItem pIItem);

		/// <summary>
		/// Clone returns a Memento interface pointer and not the concrete AlexMementoClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Memento Clone();
	}

	[ComImport]
	[Guid("0561B19F-E961-4811-891F-735106DA30AC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAlignmentProcedureEvents\0\0")]
	public class AlignmentProcedureClass : AlignmentProcedure, IAlignmentProcedure, IAlignmentProcedureEvents_Event
	{
		/// <summary>
		/// Start, Next, Previous, Finish and Cancel take no arguments and return nothing; each is
		/// told apart only by its DispId, 2 to 6.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Previous();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Finish();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Cancel();
	}

	/// <summary>
	/// Sequential layout with Pack = 8: minimum, maximum, coordinateSystem and forView must stay in
	/// this order to match the native struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct AllowedPositionRange
	{
		public PositionLimit minimum;

		public PositionLimit maximum;

		public CoordinateSystemType coordinateSystem;

		public NavigationViewType forView;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[Guid("8078E897-4681-49CD-ABA1-FC8B13C17A8C")]
	public struct Anchor
	{
		/// <summary>
		/// The phase field crosses as a COM interface pointer; rules is an array of Rule structs
		/// that follows it in the layout.
		/// </summary>
		[MarshalAs(UnmanagedType.Interface)]
		public PhaseDefinition phase;

		public Rule[] rules;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[Guid("15FCF89F-3B99-4283-A342-66104673F8E3")]
	public struct ApertureDefinition
	{
		public int Index;

		/// <summary>
		/// ApertureType is marshaled as a BStr, so it sits in the struct as a pointer between the
		/// int Index and the two doubles.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string ApertureType;

		public double PrimaryDiameter;

		public double SecondaryDiameter;
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("481886E7-3544-485E-8343-F322278E2A6E")]
	public class ApertureMappingClass : ApertureMapping, IApertureMapping
	{
		/// <summary>
		/// Both mapping calls take an aperture index and return two values through out parameters:
		/// the partner index and whether that partner is an exact match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void NormalMillIndex([In] int Index, out int NormalMillIndex, out bool isExactPartner);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void FastMillIndex([In] int Index, out int FastMillIndex, out bool isExactPartner);
	}

	/// <summary>
	/// The values act as bits: AperturesXYAxis is 3, which equals AperturesXAxis (1) combined with
	/// AperturesYAxis (2).
	/// </summary>
	public enum AperturesAxisMask
	{
		AperturesXAxis = 1,
		AperturesYAxis = 2,
		AperturesXYAxis = 3
	}

	/// <summary>
	/// Implicit values: AperturesNegativeDirection is 0 and AperturesPositiveDirection is 1.
	/// </summary>
	public enum AperturesAxisMoveDirection
	{
		AperturesNegativeDirection,
		AperturesPositiveDirection
	}

	[ComImport]
	[Guid("8F5EB7BA-DF1B-4006-BA04-FC9E9D1A3174")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAperturesEvents\0\0")]
	public class AperturesClass : Apertures, IApertures, IAperturesEvents_Event, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM standard enumerator member; the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, so foreach works on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The last reset date comes back as a BStr string, not as a DateTime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastResetDate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void ResetAllLifeTimes();
	}

	/// <summary>
	/// Implicit values run from 0 for AperturesDefaultProfile to 6 for
	/// AperturesLowestVelocityProfile, in declared order.
	/// </summary>
	public enum AperturesMotionProfile
	{
		AperturesDefaultProfile,
		AperturesHomeProfile,
		AperturesSafeProfile,
		AperturesAlignProfile,
		AperturesXferTestProfile,
		AperturesLowerVelocityProfile,
		AperturesLowestVelocityProfile
	}

	/// <summary>
	/// AperturesPosition and AperturesVelocity share the same layout of two doubles, x then y, but
	/// stay separate types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct AperturesPosition
	{
		public double x;

		public double y;
	}

	/// <summary>
	/// lowerBound must stay before upperBound, since sequential layout maps the fields by position.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct AperturesRange
	{
		public double lowerBound;

		public double upperBound;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct AperturesVelocity
	{
		public double x;

		public double y;
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5927944D-D304-4549-BC97-4ECCF16A0E32")]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAutoIdleControlEvents\0\0")]
	public class AutoIdleControlClass : AutoIdleControl, IAutoIdleControl, IAutoIdleControlEvents_Event
	{
		/// <summary>
		/// Unlike the other wrappers, these methods carry no DispId; the three getters return their
		/// counts in seconds through out int parameters, not as return values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetIdleCounter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTotalIdleSeconds(out int seconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIdleAfter(out int seconds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNotifyInAdvance(out int seconds);
	}

	[ComImport]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAutomaticQuickFlipGridHolderControlEvents\0\0")]
	[Guid("F0E8DF0A-1DFE-4C24-A6C4-18F483250C0B")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AutomaticQuickFlipGridHolderControl2Class : AutomaticQuickFlipGridHolderControl2, IAutomaticQuickFlipGridHolderControl2, IAutomaticQuickFlipGridHolderControlEvents_Event
	{
		/// <summary>
		/// FlipGridHoldersToState2 takes its options as an IFlipParameters object instead of the
		/// safe flag of the older FlipGridHoldersToState; CreateDefaultFlipParameters returns an
		/// object of that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlipGridHoldersToState2(AutomaticQuickFlipGridHolderState[] targetStates, [In] [MarshalAs(UnmanagedType.Interface)] IFlipParameters flipParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFlipParameters CreateDefaultFlipParameters();
	}

	[ComImport]
	[Guid("DEB01C17-65EB-4F32-8ECE-AF7009988353")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAutomaticQuickFlipGridHolderControlEvents\0\0")]
	public class AutomaticQuickFlipGridHolderControlClass : AutomaticQuickFlipGridHolderControl, IAutomaticQuickFlipGridHolderControl, IAutomaticQuickFlipGridHolderControlEvents_Event
	{
		/// <summary>
		/// Each holder is named by a BStr ID; a state read by GetGridHolderState can be passed back
		/// to SetGridHolderState.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern enAutomaticQuickFlipHolderState GetGridHolderState([In] [MarshalAs(UnmanagedType.BStr)] string gridHolderID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetGridCount([In] [MarshalAs(UnmanagedType.BStr)] string gridHolderID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGridHolderState([In] [MarshalAs(UnmanagedType.BStr)] string gridHolderID, [In] enAutomaticQuickFlipHolderState gridHolderState);

		/// <summary>
		/// Controllability is asked for one holder-and-state pair at a time, passed as an
		/// AutomaticQuickFlipGridHolderState struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern AutomaticQuickFlipGridHolderControllabilityInfo GetGridHolderControllabilityInfo([In] AutomaticQuickFlipGridHolderState gridHolderState);

		/// <summary>
		/// targetStates carries one gridHolderID and target state per entry, so several holders can
		/// be flipped in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlipGridHoldersToState(AutomaticQuickFlipGridHolderState[] targetStates, bool safe);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AbortFlipAction();
	}

	public enum AutomaticQuickFlipGridHolderControlEvents
	{
		/// <summary>
		/// Numbering starts at 117 and counts up, so the last member,
		/// FlipGridHoldersToStateProgressChanged, is 121.
		/// </summary>
		event_AutomaticQuickFlipGridHolderControl_GridHoldersChanged = 117,
		event_AutomaticQuickFlipGridHolderControl_GridHoldersStatesChanged,
		event_AutomaticQuickFlipGridHolderControl_GridHoldersControllabilityInfoChanged,
		event_AutomaticQuickFlipGridHolderControl_FlipGridHoldersToStateActionStateChanged,
		event_AutomaticQuickFlipGridHolderControl_FlipGridHoldersToStateProgressChanged
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[Guid("6FCFB52B-0BA8-4508-BBE6-45B5AAF2D53F")]
	public struct AutomaticQuickFlipGridHolderControllabilityInfo
	{
		/// <summary>
		/// IsControllable is a 16-bit short, not a bool, so the field keeps its native size.
		/// </summary>
		public short IsControllable;

		[MarshalAs(UnmanagedType.BStr)]
		public string moduleID;

		public int hintID;

		/// <summary>
		/// UnmanagedType.Struct on an object field marshals it as a VARIANT, so parameters can hold
		/// a value of any type that a VARIANT can carry.
		/// </summary>
		[MarshalAs(UnmanagedType.Struct)]
		public object parameters;
	}

	public enum AutomaticQuickFlipGridHolderPositionType
	{
		AutomaticQuickFlipGridHolderPositionType_AlignedApproach,
		AutomaticQuickFlipGridHolderPositionType_AlignedFinal,
		AutomaticQuickFlipGridHolderPositionType_DefaultApproach,
		AutomaticQuickFlipGridHolderPositionType_DefaultFinal
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[Guid("9764203A-F0B5-4048-BFE0-15F44F07B977")]
	public struct AutomaticQuickFlipGridHolderState
	{
		/// <summary>
		/// Pairs a grid holder ID with a holder state; this struct is the element type of the
		/// targetStates arrays and the argument to GetGridHolderControllabilityInfo.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string gridHolderID;

		public enAutomaticQuickFlipHolderState State;
	}

	[ComImport]
	[Guid("9A9B4373-19BE-455E-9CD2-1A75D8351571")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAutomaticQuickFlipHolderStateControlEvents\0\0")]
	public class AutomaticQuickFlipHolderStateControlClass : AutomaticQuickFlipHolderStateControl, IAutomaticQuickFlipHolderStateControl, IAutomaticQuickFlipHolderStateControlEvents_Event
	{
		/// <summary>
		/// Same shape as the other SetTargetValue wrappers, taking a holder state and an optional
		/// CallType that defaults to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetTargetValue([In] enAutomaticQuickFlipHolderState State, [In] Rendario.XT.Common.gen.enCallType CallType = (Rendario.XT.Common.gen.enCallType)0);
	}

	[ComImport]
	[Guid("5D71003A-C260-454A-8E8C-A9D27C773420")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IAutomaticQuickFlipSocketStateControlEvents\0\0")]
	public partial class AutomaticQuickFlipSocketStateControlClass : AutomaticQuickFlipSocketStateControl, IAutomaticQuickFlipSocketStateControl, IAutomaticQuickFlipSocketStateControlEvents_Event
	{
		/// <summary>
		/// Takes a socket state rather than a holder state; CallType again defaults to zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetTargetValue([In] enAutomaticQuickFlipSocketState State, [In] Rendario.XT.Common.gen.enCallType CallType = (Rendario.XT.Common.gen.enCallType)0);
	}

	/// <summary>
	/// min and Max are doubles; Type records which bounds the range has, using the AxisRangeType
	/// values.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct AxisRange
	{
		public double min;

		public double Max;

		public AxisRangeType Type;
	}

	/// <summary>
	/// Implicit values: unbounded 0, leftbounded 1, rightbounded 2, bounded 3.
	/// </summary>
	public enum AxisRangeType
	{
		unbounded,
		leftbounded,
		rightbounded,
		bounded
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IBeamCurrentsEvents\0\0")]
	[Guid("321933F0-3712-4B48-A553-6463FDCB9639")]
	public partial class BeamCurrentsClass : BeamCurrents, IBeamCurrents, IBeamCurrentsEvents_Event, IEnumerable
	{
		/// <summary>
		/// Enumerates like AperturesClass through the same custom marshaler, but without an
		/// explicit DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport]
	[Guid("33DB81EF-FC79-4FFB-B29B-218DEE611347")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Rendario.XT.Instrument.gen.IBeamOnEdgeEvents\0\0")]
	public partial class BeamOnEdgeClass : BeamOnEdge, IBeamOnEdge, IBeamOnEdgeEvents_Event
	{
		/// <summary>
		/// The calls come in pairs, each Unsubscribe taking the same interface type as its matching
		/// Subscribe: IPiaRecorderAcquisition for time data, IPiaFrequencySpectrumAcquisition for
		/// spectral data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678285)]
		public virtual extern void SubscribeTimeDataAcquisition([In] [MarshalAs(UnmanagedType.Interface)] IPiaRecorderAcquisition pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678286)]
		public virtual extern void UnsubscribeTimeDataAcquisition([In] [MarshalAs(UnmanagedType.Interface)] IPiaRecorderAcquisition pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678287)]
		public virtual extern void SubscribeSpectralDataAcquisition([In] [MarshalAs(UnmanagedType.Interface)] IPiaFrequencySpectrumAcquisition pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610678288)]
		public virtual extern void UnsubscribeSpectralDataAcquisition([In] [MarshalAs(UnmanagedType.Interface)] IPiaFrequencySpectrumAcquisition pValue);
	}

	/// <summary>
	/// Implicit values: NoBeamShift is 0, PreferBeamShiftNeverReset is 1 and PreferBeamShiftOrReset
	/// is 2.
	/// </summary>
	public enum BeamShiftPolicy
	{
		enBeamShiftPolicy_NoBeamShift,
		enBeamShiftPolicy_PreferBeamShiftNeverReset,
		enBeamShiftPolicy_PreferBeamShiftOrReset
	}
}
