/*
 * Declares the COM interfaces that managed code uses to call native components, or to receive
 * notifications from them, through runtime-callable wrappers. Each interface is matched to its
 * native counterpart by its Guid. Most are IUnknown-based, so each call goes through a vtable slot
 * taken from the order in which its member is declared here. Every member is marked InternalCall
 * and has no body, so the runtime forwards the call. All but one member turn a failing HRESULT
 * into an exception. The event interfaces pass only an int cookie with each notification.
 */
namespace xTInternal
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;
	
	/// <summary>
	/// With no InterfaceType attribute, the runtime treats this interface as dual, so it can be
	/// called through its vtable or through IDispatch. Each notification carries only an int Cookie
	/// and no changed value, so a receiver learns nothing else from the call itself. Members must
	/// stay in this order because vtable slots follow declaration order.
	/// </summary>
	[ComImport, Guid("6B65E293-9EBF-407F-B946-33C8C688FB51"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface IBeamDeceleration_BehaviorEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBDModeChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBdModeControllableChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasMaxChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasLimitsChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasActualValueChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLandingEnergyChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLandingEnergyLimitsChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLandingEnergyActualValueChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLandingEnergyControllableChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnImmersionRatioChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAccelerationVoltageChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAccelerationVoltageControllableChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAccelerationVoltageLimitsChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAccelerationVoltageActualValueChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasIsolationIsControllableChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageBiasIsControllableChanged([In] int Cookie);
	}

	/// <summary>
	/// Commands such as acquiring and shutting down emission are separate from queries, whose
	/// results come back as out parameters. Notifications with related names are declared in
	/// IBeamOnEmissionControlEvents.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D88ECB2-1233-4D1A-8680-2A08A9B1306C")]
	public interface IBeamOnEmissionControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AcquireEmission();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShutDownEmission();

		/// <summary>
		/// Because PreserveSig is off, a failing HRESULT throws before percentage is assigned, so
		/// the caller only sees the out value when the call succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEmissionProgress(out int percentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEmissionState(out enEmissionState State);

		/// <summary>
		/// isStartable is an int, not a bool, so the caller gets the exact value the native side
		/// writes, with no conversion to true or false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEmissionStartable(out int isStartable);
	}

	/// <summary>
	/// This interface is also dual by default, and each of its three notifications carries only a
	/// Cookie.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), Guid("BD397F4A-6CBE-4F39-AC76-0EEC458B1D4F")]
	public interface IBeamOnEmissionControlEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEmissionStateChanged([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressUpdate([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStartableChanged([In] int Cookie);
	}

	[ComImport, Guid("F61D16D0-BAAE-47F0-9DC5-2BE8195B01DE"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvAGOAnalysis
	{
		/// <summary>
		/// The method takes no input and returns its two results, Black and White, through out
		/// parameters rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AnalysisImage(out double Black, out double White);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3509A483-E1E7-4E09-AA11-A47D5026DF9E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvAGOAutoLUT
	{
		/// <summary>
		/// Both bool parameters use the default COM marshaling for bool, a two-byte VARIANT_BOOL,
		/// unlike the int flags used by most other interfaces in this file. The parameter Activate
		/// shares the method's name, which C# allows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Activate([In] int Channel, [In] bool Activate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetState([In] int Channel, out bool State);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28C6DC81-8154-4B18-99DF-189F6FDEB641"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvAGOInternal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetDetectorParameters();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B6630C40-FC38-4750-9146-6B55E13FA043")]
	public interface IBhvAccountingReport
	{
		/// <summary>
		/// Strings are passed as BSTRs that the marshaler allocates for the call and frees after it
		/// returns. A null managed string arrives as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActionStarted([In] int ClientID, [In, MarshalAs(UnmanagedType.BStr)] string Category, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ActionFinished([In] int ClientID, [In, MarshalAs(UnmanagedType.BStr)] string Category, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>
		/// Report takes a value from enBhvAccountingReportSeverity ahead of the category and
		/// description strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Report([In] int ClientID, [In] enBhvAccountingReportSeverity Severity, [In, MarshalAs(UnmanagedType.BStr)] string Category, [In, MarshalAs(UnmanagedType.BStr)] string Description);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("508BA0E5-A4E8-4079-938A-D2A04866CBB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvAcquisition
	{
		/// <summary>
		/// The eleven arguments map to the native parameters by position, so their order cannot
		/// change. The result is an interface pointer wrapped as xTInstrument.PersistableImage.
		/// DriftCorrected and ContinuousScan are bools, so they marshal as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		xTInstrument.PersistableImage AcquireImage([In] xTInstrument.enDBBeamType Beam, [In] xTInstrument.enDetectorType Detector, [In] int Width, [In] int Height, [In] double DwellTime, [In] int BitDepth, [In] int FrameIntegration, [In] int LineIntegration, [In] int ScanInterlacing, [In] bool DriftCorrected, [In] bool ContinuousScan);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AbortAcquireImage();
	}

	[ComImport, Guid("D6F12AE3-A7E9-4AD4-9302-CD47B1797970"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvAdvancedScanControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncScanMode([In] xTInstrument.enScanMode ScanMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetParameterFromPreset([In] xTInstrument.enScanMode ScanMode, [In] int nValue);
	}

	[ComImport, Guid("89683ECB-5618-4BB1-AE65-3FD012AFE817"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvAperture
	{
		/// <summary>
		/// The parameter name marks these indices as 1-based. Nothing in this declaration enforces
		/// a range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetApertureDiameter([In] int Index_1based);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetLifeTime([In] int Index_1based);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetAvailable([In] int Index_1based);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAvailable([In] int Index_1based, [In] bool Available);

		/// <summary>
		/// The date comes back as a string, not a DateTime, so any parsing is left to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLastResetDate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetAllLifeTimes();

		/// <summary>
		/// synchronous is an int rather than a bool, and unlike the other members,
		/// selectedAperture's name does not say whether it is 1-based.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSelectedApertureAndPositionOffset([In] int synchronous, [In] int selectedAperture, [In] double offsetX, [In] double offsetY);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C170551C-D440-4D77-AECB-F188FB00EDA7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvApertureMapper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBCIndexAndHT([In] int BeamCurrentIndex, [In] double HTValue);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("EA203D0E-723D-47BC-A7C0-75E3BD85BCAE")]
	public interface IBhvBeamBlankIsOn
	{
		/// <summary>
		/// blank is an int rather than a bool, so the native side receives the caller's raw value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BlankForFiSpi([In] int blank);
	}

	/// <summary>
	/// The interface has the shape of a collection: an enumerator, a default indexer and a count,
	/// followed by one extra lookup keyed by index.
	/// </summary>
	[ComImport, Guid("B5D39398-EC4A-4D68-BDD4-3AA86043522F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvBeamCurrents
	{
		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT into a managed IEnumerator, which
		/// lets a foreach loop walk the values. The marshaler assembly is named by its full strong
		/// name, so that reference must resolve at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes the indexer the default member for late-bound callers. Each element is a
		/// double.
		/// </summary>
		[DispId(0)]
		double this[[In] int nIndex] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1)]
		int Count {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// SpecialName with the get_ prefix models a named property that takes an argument, which
		/// C# cannot declare. It still occupies its own vtable slot after Count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		double get_BeamDefinitionApertureDiameter([In] int BeamCurrentIndex);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("F9AB8FA5-5FD0-4B41-A0FE-1BD8C190CBED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvBeamSizePredictor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);

		/// <summary>
		/// This overload takes one int index in place of the Spot and ApertureDiameter values that
		/// the method above takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetExpectedBeamDiameterByBCIndex([In] double HV, [In] int BeamCurrentIndex);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("2009EF30-F904-4B17-8E6E-C7071F4AB68F")]
	public interface IBhvBeamTravel
	{
		/// <summary>
		/// Calibrated, Available and moveAtZeroTilt are ints, not bools, so the native side
		/// receives the caller's value unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncCalibrated([In] xTInstrument.enDBBeamType Beam, [In] int Calibrated);

		/// <summary>
		/// Reading and writing the work position are separate methods keyed by axis. The get result
		/// arrives in an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetWorkIrPosition([In] xTInstrument.enAxisIndexType AxisType, out double Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetWorkIrPosition([In] xTInstrument.enAxisIndexType AxisType, [In] double Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncStageAvailable([In] int Available);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMoveAtZeroTilt(out int pMoveAtZeroTilt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMoveAtZeroTilt([In] int moveAtZeroTilt);
	}

	[ComImport, Guid("B3FCCCF7-9CBE-4215-AE07-97BD6D218920"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvCaching
	{
		/// <summary>
		/// On and Off take no arguments and return nothing but the HRESULT, so a failure shows up
		/// only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void On();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Off();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("4D9F2220-95EB-4B52-9562-244CC8B7C0AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvCanError
	{
		/// <summary>
		/// Errors can be read either as the last one or by index, with GetErrorCount giving the
		/// count. This declaration does not fix whether index starts at zero or one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastError(out int ErrorId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetErrorCount(out int Count);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetError([In] int index, out int ErrorId);
	}

	/// <summary>
	/// This is a pure IDispatch interface, so calls go through Invoke by DispId rather than by
	/// vtable slot. The DispId must match the native dispatch table, while member order here does
	/// not matter.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A5C936A4-AC33-42C9-84C3-F195234EC711"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IBhvCanErrorEvents
	{
		/// <summary>
		/// PreserveSig turns off the HRESULT-to-exception translation that every other member in
		/// this file gets.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EvMdlCanErrorOnError(int nEventID, int nData);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("5909CA32-2256-465D-BB43-B3E116D5DBA0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvChamberMustBeFieldFree
	{
		/// <summary>
		/// The DispIds on this IUnknown interface do not affect vtable calls. Those calls use four
		/// slots in declaration order: this getter, this setter, then the two setters that follow.
		/// </summary>
		[DispId(1)]
		bool ChamberMustBeFieldFree {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This property and the next are write-only, so reading them from C# does not compile.
		/// Adding a getter would insert a vtable slot and shift every later member.
		/// </summary>
		[DispId(2)]
		bool ChamberMustBeFieldFreeNoSettleWait {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3)]
		bool EnableUhrPatterning {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("1F53992D-6571-4066-8FEB-F7BD289E6BC9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBhvCoincidence
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCoincidenceOnOff([In] int bEnable);

		/// <summary>
		/// bEnable is an int in both directions, so a value read back is the raw native int and is
		/// not normalized to 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCoincidenceOnOff(out int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeamsAligned();
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("AF64C417-39B8-4B67-B4A1-D0EA63C2F754")]
	public interface IBhvCompensation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCompensationOnOff([In] int bEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCompensationOnOff(out int bEnable);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("D5CDDCD3-AD0D-4291-9963-E486EB7BC4AE")]
	public interface IBhvCompleteFrame
	{
		/// <summary>
		/// Each Sync method pushes a single value into the native object, and none of them returns
		/// data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncAttachedDetector([In] xTInstrument.enDetectorType DetectorType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncDataSourceStartable([In] int Startable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SyncScanMode([In] xTInstrument.enScanMode ScanMode);
	}

	/// <summary>
	/// ComConversionLoss marks that some type information was lost when this interface was
	/// converted from its type library. The loss shows in _NewEnum, which comes back as a bare
	/// IntPtr.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComConversionLoss, Guid("FE8778B8-541D-4D57-92D8-560C85797440"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBhvConsumableList
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. Because the result is an IntPtr, the runtime
		/// neither wraps nor releases it. A caller who uses it must wrap it, for example with
		/// Marshal.GetObjectForIUnknown, and release the raw reference.
		/// </summary>
		[DispId(-4)]
		IntPtr _NewEnum {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0)]
		int this[[In] int index] {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1)]
		int Count {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Add takes a path and a record type and returns an int. SetState, GetState and Remove
		/// each identify an entry by an int Cookie rather than by path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] enBhvConsumableType TypeOfRecord);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetState([In] int Cookie, [In] enBhvConsumableState State, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>
		/// Three values come back at once. The marshaler copies the BStr outputs into managed
		/// strings and frees the native BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetState([In] int Cookie, [MarshalAs(UnmanagedType.BStr)] out string Path, out enBhvConsumableState enState, [MarshalAs(UnmanagedType.BStr)] out string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Cookie);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F662A013-3781-4BF4-BE1C-9D14C1C02614")]
	public interface IBhvConsumableListEvents
	{
		/// <summary>
		/// Each notification carries only an int Cookie. Because this interface is dispatch-only,
		/// DispIds 1 to 4 select the method rather than declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnBhvConsumableListEntryAdded([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnBhvConsumableListEntryUpdated([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnBhvConsumableListEntryRetracted([In] int Cookie);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnBhvConsumableListEntryTick([In] int Cookie);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("C953479D-6CAE-4200-AD6B-4AF6DFD5C6DD")]
	public interface IBhvControlItemBoolean_StigmatorWobblerOn
	{
		/// <summary>
		/// finalLens and HT are ints, so any flag meaning they have travels as a raw integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLensWobblersTurnedOn([In] int finalLens, [In] int HT);
	}

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9ACC9F4E-1E4B-4E6C-BB28-21F92710FF57")]
	public interface IBhvControlItemFloatPair_UserC0DeflectionUMode
	{
		/// <summary>
		/// mode is a plain int rather than an enum, so this declaration does not limit which values
		/// a caller can pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSetBeamMode([In] int mode);
	}
}
