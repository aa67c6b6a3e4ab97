/*
 * Declares managed views of COM interfaces for retractable devices and detectors, stem states,
 * scanning, detectors, sources, segments and samples, so .NET code can call the native objects and
 * receive their events. Interfaces marked InterfaceIsIDispatch are event dispinterfaces reached by
 * DispId through IDispatch::Invoke, so their member order does not matter. The dual and IUnknown
 * interfaces are called through vtable slots in declaration order. Each event method has a
 * ComVisible(false) delegate with the same parameters. Collection interfaces expose DISPID_NEWENUM
 * through a custom marshaler so foreach works on them.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInstrument
{
#pragma warning disable 1591


	/// <summary>
	/// Outgoing event dispinterface: the native object calls these members by DispId, so the
	/// numbers must match the type library while their order here is free. DefaultMember names the
	/// DispId 0 member. It repeats the three DispIds of IRetractableDeviceEvents and adds DispId 3,
	/// which reports a detector type instead of a flag.
	/// </summary>
	[ComImport, Guid("D1C91F96-E6DB-461F-8971-22DBE74F5E25"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("OnStateChanged"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IRetractableDetectorEvents
	{
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateChanged([In] RetractableDeviceState State);
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void OnInsertAllowedChanged([In] bool InsertAllowed);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnRetractAllowedChanged([In] bool RetractAllowed);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void OnConnectedChanged([In] enDetectorType detectorType);
	}
	/// <summary>
	/// Each delegate below takes exactly the parameters of the same-named event method, so a
	/// handler of that delegate type can be attached to that event and receives the same values.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRetractableDetectorEvents_OnConnectedChangedEventHandler([In] enDetectorType detectorType);
	[ComVisible(false)]
	public delegate void IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler([In] bool InsertAllowed);
	[ComVisible(false)]
	public delegate void IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler([In] bool RetractAllowed);
	[ComVisible(false)]
	public delegate void IRetractableDetectorEvents_OnStateChangedEventHandler([In] RetractableDeviceState State);

	/// <summary>
	/// IUnknown-only interface: calls go through vtable slots in declaration order, so moving
	/// Retract above Insert would make each call run the other method.
	/// </summary>
	[ComImport, Guid("8E9A3449-2BD1-4E10-96E4-C144CB8D9D88"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRetractableDevice
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Retract();
	}

	/// <summary>
	/// Same DispIds 0 to 2 as the detector events above, so a sink for one set of three handlers
	/// matches both. This interface lacks DispId 3, so no connection change is reported through it.
	/// </summary>
	[ComImport, Guid("836B2915-EF43-48F9-AD11-8A17C991999E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStateChanged")]
	public interface IRetractableDeviceEvents
	{
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateChanged([In] RetractableDeviceState State);
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void OnInsertAllowedChanged([In] bool InsertAllowed);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnRetractAllowedChanged([In] bool RetractAllowed);
	}
	[ComVisible(false)]
	public delegate void IRetractableDeviceEvents_OnInsertAllowedChangedEventHandler([In] bool InsertAllowed);
	[ComVisible(false)]
	public delegate void IRetractableDeviceEvents_OnRetractAllowedChangedEventHandler([In] bool RetractAllowed);
	[ComVisible(false)]
	public delegate void IRetractableDeviceEvents_OnStateChangedEventHandler([In] RetractableDeviceState State);

	/// <summary>
	/// DispIds here run out of order (4, 5, 9, 2, 3, 6, 7, 8, 1). Because this is a dispinterface,
	/// reordering members is harmless, but changing a DispId sends that event to the wrong handler.
	/// </summary>
	[ComImport, Guid("C95C7E42-5B9C-4003-BF65-476127D94BDE"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRetractableStateControlEvents
	{
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		void OnValueChanged([In] enRetractableStemState State);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		void OnTargetValueChanged([In] enRetractableStemState State);
		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		void OnFinished();
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnControllableChanged([In] bool Value);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void OnAbortableChanged([In] bool Value);
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateAllowedChanged([In] enRetractableStemState State);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateDisallowedChanged([In] enRetractableStemState State);
		/// <summary>
		/// UnmanagedType.Error marshals the int as an HRESULT in a VT_ERROR variant rather than as
		/// a plain integer.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void _OnSynchronizedChanged([In] int Value);
	}
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnAbortableChangedEventHandler([In] bool Value);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnControllableChangedEventHandler([In] bool Value);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnFinishedEventHandler();
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnStateAllowedChangedEventHandler([In] enRetractableStemState State);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnStateDisallowedChangedEventHandler([In] enRetractableStemState State);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnTargetValueChangedEventHandler([In] enRetractableStemState State);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents_OnValueChangedEventHandler([In] enRetractableStemState State);
	[ComVisible(false)]
	public delegate void IRetractableStateControlEvents__OnSynchronizedChangedEventHandler([In] int Value);

	/// <summary>
	/// No InterfaceType attribute, so the runtime treats it as dual: early-bound calls use the
	/// vtable and late-bound ones use the DispId.
	/// </summary>
	[ComImport, Guid("7A6C0E38-C976-403E-B42B-265EA0879A3E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRetractableStemStateControl
	{
		/// <summary>
		/// CallType is optional. A caller that omits it gets enCallTypeSynchronous from
		/// DefaultParameterValue, so SetTargetValue(state) behaves like SetTargetValue(state,
		/// enCallTypeSynchronous).
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void SetTargetValue([In] enRetractableStemState State, [In, Optional, DefaultParameterValue(Common.enCallType.enCallTypeSynchronous)] Common.enCallType CallType);
	}

	[ComImport, Guid("567540E2-AF79-49CE-9865-032EAF2A1589"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRetractableStemStates : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT as an
		/// IEnumerator, and 'new' replaces IEnumerable.GetEnumerator, so foreach walks the native
		/// enumeration.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		[DispId(0)]
		enRetractableStemState this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(2)]
		int Count { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// SpecialName get_ methods expose parameterized COM properties as plain methods, since C#
		/// cannot declare named properties with arguments. StateByName and NameByState map between
		/// a state and its BStr name in opposite directions, and IsStateMember tests whether a
		/// state is in this set.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		enRetractableStemState get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_IsStateMember([In] enRetractableStemState State);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] enRetractableStemState State);
	}

	/// <summary>
	/// IUnknown-only, so calls use vtable slots in declaration order and the DispIds on the
	/// properties play no part in dispatch. Inserting or reordering a member shifts every later
	/// slot.
	/// </summary>
	[ComImport, Guid("D79447A0-7925-4E42-8084-ABDAC4F85B9A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISTEM3_2
	{
		[DispId(1)]
		Segment BF { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		Segment DF { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// IndexerName makes this indexer appear as HA to other languages and to reflection. It is
		/// keyed by a segment id, so stem[3] asks the native object for the segment with id 3.
		/// </summary>
		[DispId(3), IndexerName("HA")]
		Segment this[[In] int segmentId] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The SAFEARRAY arrives as an untyped System.Array whose element type and rank are set by
		/// the native side, so callers must inspect or cast it. SetAnnularSegmentsSettings takes an
		/// array in the same form back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray)]
		Array GetAnnularSegmentsSettings();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAnnularSegmentsSettings([In, MarshalAs(UnmanagedType.SafeArray)] Array SegmentsSetting);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetAnnularSegmentsConfigurable();
	}

	/// <summary>
	/// IUnknown-only like ISTEM3_2: the DispIds below are carried as metadata, but calls go through
	/// vtable order, so members must stay in this sequence.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("29CE423B-DB62-44F2-9418-D4E889EEF698"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISample
	{
		[DispId(0x60010000)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x60010001)]
		int AllowSampleChange { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Returns the raw IUnknown with no enumerator marshaler, and ISample is not IEnumerable.
		/// foreach cannot be used on ISample directly; the caller must convert the returned object
		/// to an enumerator itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		/// <summary>
		/// Indexed items are IPostloadAction interfaces. Count gives the number of items the native
		/// object reports.
		/// </summary>
		[DispId(0)]
		IPostloadAction this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(0x60010004)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60010005)]
		string StagePositionFileName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x60010006)]
		int SampleIsAvailable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Dual interface, so early-bound calls follow declaration order and late-bound calls use these
	/// DispIds.
	/// </summary>
	[ComImport, Guid("721521A8-36E2-408A-B94E-07BE4E03DE29"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IScanning
	{
		/// <summary>
		/// Width, Height and Depth come back together through out parameters in one call.
		/// SetResolution takes them in the same order.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
		void GetResolution(out int Width, out int Height, out int Depth);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
		void SetResolution([In] int Width, [In] int Height, [In] int Depth);
		/// <summary>
		/// Parameterized property exposed as a method: the result depends on the width, height and
		/// dwell time passed in. The 2 variants below also take LineIntegration and MainsLock.
		/// </summary>
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		double get_CalculatedFrameTime([In] int Width, [In] int Height, [In] double DwellTime);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		void RestartScan();
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		double get_CalculatedLineTime2([In] int Width, [In] int Height, [In] double DwellTime, [In] int LineIntegration, [In] bool MainsLock);
		[DispId(26), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		double get_CalculatedFrameTime2([In] int Width, [In] int Height, [In] double DwellTime, [In] int LineIntegration, [In] bool MainsLock);
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		int get_MaximalScanInterlacingParameterValue([In] int Width, [In] int Height, [In] double DwellTime, [In] int LineIntegration, [In] double RALeft, [In] double RARight, [In] double RATop, [In] double RABottom);
		/// <summary>
		/// Passes the whole parameter set in one call: SetResolution's three values plus dwell
		/// time, line integration, interlacing and mains lock.
		/// </summary>
		[DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyParameterSet([In] int Width, [In] int Height, [In] int Depth, [In] double DwellTime, [In] int LineIntegration, [In] int ScanInterlacing, [In] bool MainsLock);
	}

	[ComImport, Guid("9F3756A5-9E1E-4F56-99E5-F256AEB645AF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IScanningEvents
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void OnScanPatternStateChanged([In] enBeamScanPatternState State);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnResolutionChanged([In] int Width, [In] int Height, [In] int Depth);
		/// <summary>
		/// ResolutionControllable arrives as an int, unlike the bool flags in the segment and state
		/// control events, so handlers receive the raw integer value.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void OnResolutionControllableChanged([In] int ResolutionControllable);
	}
	[ComVisible(false)]
	public delegate void IScanningEvents_OnResolutionChangedEventHandler([In] int Width, [In] int Height, [In] int Depth);
	[ComVisible(false)]
	public delegate void IScanningEvents_OnResolutionControllableChangedEventHandler([In] int ResolutionControllable);
	[ComVisible(false)]
	public delegate void IScanningEvents_OnScanPatternStateChangedEventHandler([In] enBeamScanPatternState State);

	/// <summary>
	/// Dual interface extending IDetector. Its DispIds start at 20, and the ISICD declaration below
	/// uses the same starting number.
	/// </summary>
	[ComImport, Guid("654D631C-60D6-4D3D-94CE-1D661143317E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ISED : IDetector
	{
		/// <summary>
		/// Each voltage accessor returns a ControlItemFloat interface reference through an out
		/// parameter rather than a value. DefaultGridVoltage, by contrast, yields a plain double.
		/// </summary>
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		void ScintillatorVoltage(
			[MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Scintillator
			);
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		void GridVoltage(
			[MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Grid
			);
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		void DefaultGridVoltage(out double DefaultGrid);
	}

	/// <summary>
	/// ISICD gives GridVoltage DispId 20 where ISED uses 21, so the two interfaces are not
	/// interchangeable when called late-bound by DispId.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("0D01B10A-67BC-45E3-8F66-8769AB31882E")]
	public interface ISICD : IDetector
	{
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		void GridVoltage(
			[MarshalAs(UnmanagedType.Interface)] out Common.ControlItemFloat Grid
			);
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		void DefaultGridVoltage(out double DefaultGridVoltage);
	}
	/// <summary>
	/// Same DispId layout as IRetractableStemStates (-4, 0, 2, 3, 4, 5), with enScanMode as the
	/// element type. get_StateByName here returns a scan mode for a name.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("0D602F90-E221-4FDF-9B13-EDE41BF2E2A4")]
	public interface IScanModes : System.Collections.IEnumerable
	{
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		[DispId(0)]
		enScanMode this[[In] int Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(2)]
		int Count { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		enScanMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		bool get_IsStateMember([In] enScanMode State);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] enScanMode State);
	}

	/// <summary>
	/// Extends ISource with one extra call at DispId 5.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("DD4EF03E-F222-4A41-AC95-8E355DA70DF5")]
	public interface ISchottkySource : ISource
	{
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		void InstalledNew();
	}

	/// <summary>
	/// Segment event dispinterface: enable and polarity changes arrive by DispId 1 and 2. Each has
	/// a matching delegate below.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("46714A74-E631-4FB5-BD6D-06A0D0D818FB"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ISegmentEvents
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void OnEnableChanged([In] bool Enable);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnPolarityChanged([In] enPolarity Polarity);
	}
	[ComVisible(false)]
	public delegate void ISegmentEvents_OnEnableChangedEventHandler([In] bool Enable);
	[ComVisible(false)]
	public delegate void ISegmentEvents_OnPolarityChangedEventHandler([In] enPolarity Polarity);

	/// <summary>
	/// Exposes only enumeration, with no indexer or Count, so segments can only be reached by
	/// iterating.
	/// </summary>
	[ComImport, Guid("7949C422-734C-4D4F-91F3-6D0E0E9BD5DD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ISegments : System.Collections.IEnumerable
	{
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
