/*
 * Declares managed definitions of COM interfaces so .NET code can call native detector, segment,
 * calibration, shutter and temperature-control objects through runtime-callable wrappers. It also
 * declares callback interfaces and matching delegate types for the events those objects raise. No
 * member has a managed body: each is marked InternalCall, and the runtime routes the call through
 * the native object's vtable. A caller reaches segment objects through a detector context's
 * collections, enumerates them with foreach, and reads or changes per-segment state and
 * calibration. Every interface is IUnknown-based, so member order within each declaration fixes
 * which vtable slot is called, and reordering or inserting members misroutes calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IomAcquisitionEdxRCW
{
	/// <summary>
	/// The Guid is the IID the runtime passes to QueryInterface when a wrapper is cast to this
	/// interface, and it must match the native IID exactly or the cast throws InvalidCastException.
	/// The members below take consecutive vtable slots after IUnknown's, in the order they are
	/// declared.
	/// </summary>
	[ComImport]
	[Guid("D5743399-C66A-4166-9A87-1605ECFBE3B2")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXG2DetectorContext : ISuperXDetectorContext
	{
		/// <summary>
		/// DispIds matter only to late-bound IDispatch callers. Here the call goes by vtable slot,
		/// so this property's position, not its DispId, decides which native function runs.
		/// </summary>
		[DispId(1610678272)]
		IomAcquisitionCoreRCW.Detector2 Detector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		Rendario.Imaging.gen.Pipeline.IPipelineSource Output
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Bin count, dispersion and shaping time are exposed as separate Get/Set methods rather
		/// than properties, each taking its own slot. PreserveSig is not set, so a failing HRESULT
		/// from any of them is raised as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetBinCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBinCount([In] int newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetDispersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDispersion([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetShapingTime();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetShapingTime([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetOffset();

		[DispId(1610809351)]
		int DeadTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809352)]
		double RealTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809353)]
		double LiveTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// SegmentContexts yields ISuperXSegmentContext items, while G2SegmentContexts yields
		/// ISuperXG2SegmentContext items, which also expose a per-segment Output.
		/// </summary>
		[DispId(1610874880)]
		ISuperXSegmentContextCollection SegmentContexts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610940416)]
		ISuperXG2SegmentContextCollection G2SegmentContexts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// The first seven members repeat ISuperXSegment's members in the same order, because a
	/// ComImport interface's vtable is built only from the members it declares itself. Calibration
	/// then takes the eighth slot, so the repeated block must stay identical to the base
	/// declaration.
	/// </summary>
	[ComImport]
	[Guid("3DA2CB2D-C45D-468F-938B-38F617F65B5C")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXG2Segment : ISuperXSegment
	{
		/// <summary>
		/// The marshaler converts the returned BSTR into a managed string and frees the native
		/// string.
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// In a COM interface signature a bool marshals as a 2-byte VARIANT_BOOL by default, not as
		/// a 4-byte Win32 BOOL.
		/// </summary>
		[DispId(1610743808)]
		bool IsAvailable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743809)]
		int SegmentId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743810)]
		double Temperature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743811)]
		int InputCountRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743812)]
		int OutputCountRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743813)]
		double DeadTimeFraction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809344)]
		ISuperXSegmentCalibration Calibration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Repeats ISuperXSegmentContext's four members (Segment, IsEnabled, Enable, Disable) in order,
	/// so that Output lands in the fifth slot after them.
	/// </summary>
	[ComImport]
	[Guid("8C53935E-FF56-4B00-9EDE-9DB733F8A580")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXG2SegmentContext : ISuperXSegmentContext
	{
		[DispId(1610678272)]
		IomAcquisitionCoreRCW.ISegment Segment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		bool IsEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Enable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disable();

		[DispId(1610809344)]
		Rendario.Imaging.gen.Pipeline.IPipelineSource Output
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Has the same layout as the other two collection interfaces: the enumerator first, then the
	/// default indexer, then Count.
	/// </summary>
	[ComImport]
	[Guid("CE6E85E4-73AB-4BA1-9574-30BC720F8DE0")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXG2SegmentContextCollection
	{
		/// <summary>
		/// The custom marshaler wraps the IEnumVARIANT the native object returns as an IEnumerator.
		/// That is what lets C# foreach run over this interface, using its GetEnumerator method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 marks the default member for late-bound callers. Early-bound access goes
		/// through the getter's slot, and no index range is checked on the managed side.
		/// </summary>
		[DispId(0)]
		ISuperXG2SegmentContext this[int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	[ComImport]
	[Guid("6061D6BB-6D48-40A1-8DF9-D04F080DA41D")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXGunLensIntensityLimiter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Enable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disable();
	}
	/// <summary>
	/// A managed class implements this sink to receive calls from the native object. The delegate
	/// declared after it mirrors the same parameter list.
	/// </summary>
	[ComImport]
	[Guid("622C09E0-BF13-492A-A3AB-5CA0D5D625B3")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXGunLensIntensityLimiterEvents
	{
		/// <summary>
		/// PreserveSig means the native signature returns void rather than an HRESULT, so no
		/// HRESULT translation happens on this slot. Every other event method here is declared
		/// without it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void IsEnabledChanged([In] bool IsEnabled);
	}
	/// <summary>
	/// ComVisible(false) keeps this delegate out of what COM sees; it is only a managed handler
	/// type whose parameter mirrors IsEnabledChanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler([In] bool IsEnabled);
	[ComImport]
	[Guid("B9A6E987-3E30-4E7D-AAA1-2380AB920B26")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXProtectorEvents
	{
		/// <summary>
		/// The enum argument crosses as its underlying integer. ComAliasName only records the
		/// type-library name of that type and does not change the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Intervened([ComAliasName("IomAcquisitionEdxRCW.SuperXProtectorAction")] SuperXProtectorAction pValue);
	}
	[ComVisible(false)]
	public delegate void ISuperXProtectorEvents_IntervenedEventHandler([ComAliasName("IomAcquisitionEdxRCW.SuperXProtectorAction")] SuperXProtectorAction pValue);
	/// <summary>
	/// Derives from ISegment but declares its own seven members, and ISuperXG2Segment repeats
	/// exactly these in the same order.
	/// </summary>
	[ComImport]
	[Guid("DFC146DC-7189-42E7-B99A-782C6305754C")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegment : IomAcquisitionCoreRCW.ISegment
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743808)]
		bool IsAvailable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743809)]
		int SegmentId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743810)]
		double Temperature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743811)]
		int InputCountRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743812)]
		int OutputCountRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743813)]
		double DeadTimeFraction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	/// <summary>
	/// Each property takes a getter slot followed by a setter slot, in the order declared, and
	/// Reset comes last. Swapping get and set, or moving Reset, shifts the slots.
	/// </summary>
	[ComImport]
	[Guid("32BDC352-6F98-47E1-A451-D7FE33233D52")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegmentCalibration
	{
		[DispId(1)]
		double Offset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(2)]
		double Gain
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
	/// <summary>
	/// The indexer returns ISuperXSegment, so a caller that needs Calibration must cast an item to
	/// ISuperXG2Segment. That cast performs a QueryInterface, which throws InvalidCastException if
	/// the native object does not support that interface.
	/// </summary>
	[ComImport]
	[Guid("518E9E31-24A6-452A-BB37-EE5AC15B064C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegmentCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();

		[DispId(0)]
		ISuperXSegment this[int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	[ComImport]
	[Guid("26CFE787-4235-4828-A268-EFC87DD4BA76")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegmentContext : IomAcquisitionCoreRCW.ISegmentContext
	{
		[DispId(1610678272)]
		IomAcquisitionCoreRCW.ISegment Segment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		bool IsEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Enable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Disable();
	}
	[ComImport]
	[Guid("9D459D2A-3AE2-4074-BA1F-28763D97B786")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegmentContextCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();

		[DispId(0)]
		ISuperXSegmentContext this[int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	/// <summary>
	/// Neither method has PreserveSig. When native code calls a managed implementation and it
	/// throws, the runtime returns the exception to the native caller as a failing HRESULT.
	/// </summary>
	[ComImport]
	[Guid("7AC5AAF3-785B-459E-B442-3CA2F10E1FC3")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXSegmentEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUpdateCountRate(int InputCountRate, int OutputCountRate, int deadTimePercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUpdateTemperature(double temperatureKelvin);
	}
	[ComImport]
	[Guid("1240AE61-94B6-4D01-B08C-468408BA56D5")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXShutter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
	/// <summary>
	/// StateChanged carries a SuperXShutterState value, and a handler of the matching delegate type
	/// declared below receives that same value.
	/// </summary>
	[ComImport]
	[Guid("FACD2A76-64FC-4DA6-9176-25BC2D382648")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXShutterEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StateChanged([ComAliasName("IomAcquisitionEdxRCW.SuperXShutterState")] SuperXShutterState pValue);
	}
	[ComVisible(false)]
	public delegate void ISuperXShutterEvents_StateChangedEventHandler([ComAliasName("IomAcquisitionEdxRCW.SuperXShutterState")] SuperXShutterState pValue);
	[ComImport]
	[Guid("4EF04BCD-9B11-4712-94D3-1F24665F7A93")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXTemperatureControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GotoOperationalTemperature();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartDefrosting();
	}
	/// <summary>
	/// Exposes a single read-only temperature across segments; per-segment readings are available
	/// from each segment's Temperature property.
	/// </summary>
	[ComImport]
	[Guid("A52B2F9C-73BF-4388-A1C8-1BFAFEC605E9")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXTemperatureControlService
	{
		[DispId(1610678272)]
		double HighestSegmentTemperature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	[ComImport]
	[Guid("9166E3D9-1F7C-400D-A952-FFEF2DF8EEA7")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISuperXTemperatureControlEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StateChanged([ComAliasName("IomAcquisitionEdxRCW.SuperXTemperatureControlState")] SuperXTemperatureControlState pValue);
	}
	/// <summary>
	/// Mirrors ISuperXTemperatureControlEvents.StateChanged one-to-one, so keep both signatures in
	/// step when either changes.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISuperXTemperatureControlEvents_StateChangedEventHandler([ComAliasName("IomAcquisitionEdxRCW.SuperXTemperatureControlState")] SuperXTemperatureControlState pValue);
}
