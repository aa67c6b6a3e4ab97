/*
 * Gives managed code typed access to COM objects. Each ComImport interface carries the IID that a
 * cast of a runtime callable wrapper queries for, and its members have no managed body, so the
 * runtime forwards every call to the COM object. Interfaces marked IUnknown, and those with no
 * InterfaceType (which the runtime treats as dual), are called through vtable slots in declaration
 * order, while the IDispatch-only event interfaces are called by DispId. IVacuumStates wraps a COM
 * collection so foreach works on it, and the struct and enums after the interfaces fix field order
 * and numeric values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace xTInternal
{
	/// <summary>
	/// No InterfaceType is given, so the runtime treats this interface as dual and binds its five
	/// notifications by vtable slot after the IDispatch slots; reordering them calls the wrong
	/// method. Each takes a single int named Cookie.
	/// </summary>
	[ComImport, Guid("CF806D42-8846-43A1-97C4-5F4B19CCDADA"), TypeLibType(((short) 0x1100))]
	public interface IUC_BehaviorEvents
	{
		/// <summary>
		/// InternalCall with the Runtime code type means there is no managed body; the wrapper
		/// makes the COM call, and because PreserveSig is absent a failing HRESULT is thrown as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnBeamModeChanged([In] int Cookie);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnBeamModeControllableChanged([In] int Cookie);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnBeamModeAllowedChanged([In] int Cookie);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnBeamModeDisallowedChanged([In] int Cookie);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnAutoModeChanged([In] int Cookie);
	}

	/// <summary>
	/// Bound through IUnknown only, so slots follow declaration order after QueryInterface, AddRef
	/// and Release: SetBeamOn is slot 3 and GetAutoMode slot 10. Inserting, removing or moving a
	/// method shifts every later slot.
	/// </summary>
	[ComImport, Guid("7B0EFFA6-9D17-4D0F-8104-26C82082D53C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100))]
	public interface IUC_Behavior
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetBeamOn([In] int beamOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnUCConditionChanged([In] int doDegauss);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetBeamMode([In] int beamMode);
		/// <summary>
		/// The native side writes through the out pointer and the value is copied into beamMode
		/// when the call returns; on a thrown failure the variable keeps its default of zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetBeamMode(out int beamMode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetBeamModeIsControllable(out int IsControllable);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetIsModeAllowed([In] int beamMode, out int IsAllowed);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetAutoMode([In] int autoOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetAutoMode(out int autoOn);
	}

	/// <summary>
	/// A single method in slot 3; Enable is an int, not a bool, so any nonzero value reaches the
	/// native side unchanged.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100)), Guid("B40CE081-FE04-4BF1-88FE-3582C47321DF")]
	public interface ITCDFOnOffElement
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Isolate([In] int Enable);
	}

	/// <summary>
	/// A dispinterface: calls go through IDispatch::Invoke and are matched by DispId, so the
	/// numbers 1 to 3 must match the type library, while declaration order does not choose the
	/// method.
	/// </summary>
	[ComImport, TypeLibType(((short) 0x1000)), Guid("15B7342A-0981-453E-A5C7-FBF87D2522F6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRestrictionSystemPositionExtensionEvents
	{
		/// <summary>
		/// PreserveSig keeps the managed signature as the native one, so these members are not
		/// rewritten into HRESULT-returning calls the way the members in the other interfaces are.
		/// All three take the same EventID and Data pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnPositionRangeCreated(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnPositionRangeDestroyed(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void OnPositionRangeUpdated(int EventID, int Data);
	}

	/// <summary>
	/// Also dispatched by DispId, here 1 to 5; a new event needs its own unused DispId rather than
	/// a position in the list.
	/// </summary>
	[ComImport, TypeLibType(((short) 0x1000)), Guid("CC99D5B5-9F6E-43A1-908E-F15215DAA1DF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRestrictionSystemEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void OnRestrictionCreated(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void OnRestrictionDestroyed(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void OnRestrictionUpdated(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		void OnRestrictionActivated(int EventID, int Data);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void OnRestrictionDeactivated(int EventID, int Data);
	}

	/// <summary>
	/// IUnknown-based, so its four methods occupy slots 3 to 6 in the order written.
	/// </summary>
	[ComImport, Guid("DBEB624C-7DB8-450C-9FAC-A3CD6EBC2D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100))]
	public interface IRestrictionSystem
	{
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// IRestrictionManager; Requestor is passed as a BSTR built from the managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRestrictionManager GetManager([MarshalAs(UnmanagedType.BStr)] string Requestor);
		/// <summary>
		/// Both names come back as BSTRs that the marshaler converts to strings and then frees, so
		/// callers receive ordinary managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void IdentifyServerElement([MarshalAs(UnmanagedType.BStr)] out string serverModule, [MarshalAs(UnmanagedType.BStr)] out string serverElement);
		/// <summary>
		/// Writes two counts in one call: the number of clients and the number of connected
		/// clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetNumOfClients(out int pNumOfClients, out int pNumOfConnectedClients);
		/// <summary>
		/// bool uses the COM interop default of VARIANT_BOOL, and the IUnknown out value arrives as
		/// a runtime callable wrapper the caller can cast to a more specific interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetConnectedClient(int clientIndex, [MarshalAs(UnmanagedType.BStr)] out string pClientName, out bool pIsServerElement, [MarshalAs(UnmanagedType.IUnknown)] out object ppClientUnk);
	}

	/// <summary>
	/// IUnknown-based with nine methods in slots 3 to 11. Domain and restriction names go over as
	/// BSTRs, and the three getters return their locker names as BSTRs that become managed strings.
	/// </summary>
	[ComImport, Guid("D785F357-DF39-450D-9614-ABF7D5FCEFD3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100))]
	public interface IRestrictionSystemLocker
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Lock();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void LockDomain([MarshalAs(UnmanagedType.BStr)] string domain);
		/// <summary>
		/// Takes the domain first and the restriction second; UnlockRestriction uses the same
		/// order, so swapping the arguments addresses a different pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void LockRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Unlock();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UnlockDomain([MarshalAs(UnmanagedType.BStr)] string domain);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UnlockRestriction([MarshalAs(UnmanagedType.BStr)] string domain, [MarshalAs(UnmanagedType.BStr)] string restriction);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLocker([MarshalAs(UnmanagedType.BStr)] out string locker);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetDomainLocker([MarshalAs(UnmanagedType.BStr)] out string domainLocker);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetRestrictionLocker([MarshalAs(UnmanagedType.BStr)] out string restrictionLocker);
	}

	/// <summary>
	/// IUnknown-based with five methods in slots 3 to 7. Both policy arguments to StartTransaction
	/// and the degaussId arguments are plain ints; no enum in this code limits their values.
	/// </summary>
	[ComImport, Guid("78B4FE03-4146-4676-B315-20CD8CB2EB4E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100))]
	public interface ISetApertureAndDegauss
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StartTransaction(int setAndDegaussPolicy, int nestedPolicy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CommitTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AbortTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetApertureAndDegauss(int degaussId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Degauss(int degaussId);
	}

	/// <summary>
	/// Holds one method in slot 3, which takes the lens mode as an int.
	/// </summary>
	[ComImport, Guid("6B96E3B1-C0D6-400B-8E46-E04A7BDB4E64"), TypeLibType(((short) 0x0100)), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStigWobblerControl
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnLensModeChanged([In] int LensMode);
	}

	/// <summary>
	/// Its single method passes a bool, which by default is marshaled as a VARIANT_BOOL for COM
	/// calls.
	/// </summary>
	[ComImport, TypeLibType(((short) 0x0100)), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F2FE5748-0988-4DCF-8EAA-E550406DBF92")]
	public interface ISynchronousCondition
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetState([In] bool State);
	}

	/// <summary>
	/// Treated as dual because no InterfaceType is given. Its fifteen notifications are bound by
	/// slot in this order, four for the final lens wobbler, six for the HT wobbler, three for the
	/// active amplitude and two for lens alignment, and each takes an int named dummy.
	/// </summary>
	[ComImport, TypeLibType(((short) 0x1100)), Guid("F725E0FC-E77B-4793-ABBE-8BA20B42D3F0")]
	public interface IWobblers_BehaviorEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnFinalLensWobblerOnChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnFinalLensWobblerControllableChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnFinalLensWobblerAmplitudeChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnFinalLensWobblerAmplitudeLimitsChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerOnChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerControllableChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerAmplitudeChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerAmplitudeLimitsChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerFrequencyChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnHTWobblerFrequencyLimitsChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnActiveAmplitudeChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnActiveAmplitudeLimitsChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnActiveAmplitudeControllableChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnLensAlignmentActionOnChanged([In] int dummy);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnLensAlignmentActionStartableChanged([In] int dummy);
	}

	/// <summary>
	/// IUnknown-based with twenty-five methods in slots 3 to 27 in the order written. Adding a
	/// member anywhere but the end shifts every later call onto the wrong native method.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(((short) 0x0100)), Guid("51DC1582-B994-433F-B4EF-3EC021356AC9")]
	public interface IWobblers_Behavior
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnSetHV([In] double HV);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnSetLensMode([In] int LensMode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFinalLensWobblerOn([In] int wobblerOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetFinalLensWobblerOn(out int wobblerOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFinalLensWobblerAmplitude([In] double amplitude);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetFinalLensWobblerAmplitude(out double amplitude);
		/// <summary>
		/// Both bounds come back from one call as out doubles, so a caller gets a matching Minimum
		/// and Maximum without a second round trip.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetFinalLensWobblerAmplitudeLimits(out double Minimum, out double Maximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetFinalLensWobblerControllable(out int Controllable);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetHTWobblerOn([In] int wobblerOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerOn(out int wobblerOn);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetHTWobblerAmplitude([In] double amplitude);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerAmplitude(out double amplitude);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerAmplitudeLimits(out double Minimum, out double Maximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetHTWobblerFrequency([In] double frequency);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerFrequency(out double frequency);
		/// <summary>
		/// Frequency has its own limits getter, separate from the amplitude limits above, though
		/// both use the same Minimum and Maximum pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerFrequencyLimits(out double Minimum, out double Maximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetHTWobblerControllable(out int Controllable);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetLensAlignmentActionOn([In] int actionRunning);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLensAlignmentActionOn(out int actionRunning);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLensAlignmentActionStartable(out int actionStartable);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetActiveWobblerAmplitude([In] double amplitude);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetActiveWobblerAmplitude(out double amplitude);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetActiveWobblerAmplitudeLimits(out double Minimum, out double Maximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetActiveWobblerAmplitudeControllable(out int Controllable);
		/// <summary>
		/// Takes an axis number and an On value as two separate ints, in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnStigmatorWobblerStateChanged([In] int AxisID, [In] int On);
	}

	/// <summary>
	/// A single method in slot 3 that takes a diameter as a double.
	/// </summary>
	[ComImport, Guid("C99FCE82-59C1-46E8-8061-AA69E408112A"), TypeLibType(((short) 0x0100)), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IZeusApertureOffsets
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ZeroOffsetsForDiameter([In] double diameter);
	}

	/// <summary>
	/// Dual by default and derived from IEnumerable, so foreach over the wrapper works through
	/// GetEnumerator below; the indexer, Count and the get_ methods are bound by their DispIds and
	/// slots.
	/// </summary>
	[ComImport, Guid("42015EA1-021F-4A02-8012-E862B06B6EE5"), TypeLibType(((short) 0x1040))]
	public interface IVacuumStates : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the IEnumVARIANT
		/// the object returns as an IEnumerator, and new hides the inherited GetEnumerator so this
		/// declaration is the one called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member, so the indexer maps to the collection's value
		/// property with an int index.
		/// </summary>
		[DispId(0)]
		xTInstrument.enVacuumState this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }

		[DispId(2)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }

		/// <summary>
		/// SpecialName get_ methods are parameterized property getters, which C# can only call as
		/// methods; this one looks a state up by its BSTR name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(3)]
		xTInstrument.enVacuumState get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns a bool marshaled as VARIANT_BOOL, reporting whether the given state is part of
		/// the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(4)]
		bool get_IsStateMember([In] xTInstrument.enVacuumState State);

		/// <summary>
		/// The reverse of get_StateByName: the name comes back as a BSTR that the marshaler turns
		/// into a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NameByState([In] xTInstrument.enVacuumState State);
	}

	/// <summary>
	/// Sequential layout keeps the five fields in declaration order, and Pack=4 caps field
	/// alignment at four bytes, so native code reading this struct sees axis1 first and axis5 last.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct LLAxisSequence
	{
		/// <summary>
		/// Changing a field's type or order changes the memory layout the native side reads.
		/// </summary>
		public xTInstrument.enAxisMaskType axis1;
		public xTInstrument.enAxisMaskType axis2;
		public xTInstrument.enAxisMaskType axis3;
		public xTInstrument.enAxisMaskType axis4;
		public xTInstrument.enAxisMaskType axis5;
	}

	/// <summary>
	/// Explicit values run from -1 to 6, so Axis_Unknown is the only negative state and
	/// Axis_NotPresented is the zero default of an unset field.
	/// </summary>
	public enum ManipulatorAxisState
	{
		Axis_Unknown = -1,
		Axis_NotPresented = 0,
		Axis_Error = 1,
		Axis_NotHomed = 2,
		Axis_Homing = 3,
		Axis_Homed_Idle = 4,
		Axis_Homed_Moving = 5,
		Axis_Homed_Joging = 6
	}

	/// <summary>
	/// The nonzero values are distinct powers of two, so they can be ORed together:
	/// err_NeedleInsertionFailed | err_TouchAlarm is 2 | 8 = 10, and each bit can be tested apart.
	/// err_NoError is 0, meaning no bit is set.
	/// </summary>
	public enum ManipulatorErrors
	{
		err_NoError = 0,
		err_AxisHWError = 1,
		err_NeedleInsertionFailed = 2,
		err_NeedleRetractFailed = 4,
		err_TouchAlarm = 8,
		err_UnableToHomeAxis = 0x10
	}

	/// <summary>
	/// Values are implicit, so LoPrecision is 0 and HiPrecision is 1; reordering the two swaps
	/// their numbers.
	/// </summary>
	public enum ManipulatorPrecision
	{
		LoPrecision,
		HiPrecision
	}

	/// <summary>
	/// Every value is written out, so each event keeps its number even if members are reordered;
	/// eventMdl_LLDiagnostic_FirmwareCheckFailed is 26.
	/// </summary>
	public enum MdlLoadLockEvents
	{
		eventMdl_LL_ArmStateChanged = 1,
		eventMdl_LL_ClampStateChanged = 2,
		eventMdl_LL_CarrierOnArmChanged = 3,
		eventMdl_LL_CarrierOnStageChanged = 4,
		eventMdl_LL_DockingStationChanged = 5,
		eventMdl_LL_OnButtonLoadPressed = 6,
		eventMdl_LL_OnButtonUnloadPressed = 7,
		eventMdl_LL_LedLoadStateChanged = 8,
		eventMdl_LL_LedUnloadStateChanged = 9,
		eventMdl_LLDiagnostic_Cable1Changed = 11,
		eventMdl_LLDiagnostic_Cable2Changed = 12,
		eventMdl_LLDiagnostic_Cable3Changed = 13,
		eventMdl_LLDiagnostic_Cable4Changed = 14,
		eventMdl_LLDiagnostic_PowerOkChanged = 15,
		eventMdl_LLDiagnostic_PowerSupply15VChanged = 16,
		eventMdl_LLDiagnostic_PowerSupply5VChanged = 17,
		eventMdl_LLDiagnostic_PowerSupply12VChanged = 18,
		eventMdl_LLDiagnostic_MotorArmStateChanged = 19,
		eventMdl_LLDiagnostic_MotorClampStateChanged = 20,
		eventMdl_LLSimulation_SimulationModeChanged = 21,
		eventMdl_LLSimulation_ButtonLoadStateChanged = 22,
		eventMdl_LLSimulation_ButtonUnloadStateChanged = 23,
		eventMdl_LL_CapsuleCoverChanged = 24,
		eventMdl_LLDiagnostic_CapsuleCoverSensorOkChanged = 25,
		eventMdl_LLDiagnostic_FirmwareCheckFailed = 26
	}

	/// <summary>
	/// Implicit numbering from 0 to 4; event_ManipulatorError is 0, which is also the default of an
	/// unset variable of this type.
	/// </summary>
	public enum MdlManipulatorEvents
	{
		event_ManipulatorError,
		event_ManipulatorAxesStateChanged,
		event_ManipulatorAxesPositionChanged,
		event_ManipulatorMotionCompleted,
		event_ManipulatorNeedleStateChanged
	}

	/// <summary>
	/// Values run from 0 to 3, so MSS_ERROR is both the first state and the default value.
	/// </summary>
	public enum MotionServerState
	{
		MSS_ERROR,
		MSS_READY,
		MSS_BUSY,
		MSS_OVERHEATED
	}

	/// <summary>
	/// Numbered 0 to 3 in order; MS_ERROR is 0 and MS_COMPLETE is 3.
	/// </summary>
	public enum MotionState
	{
		MS_ERROR,
		MS_INACTIVE,
		MS_ACTIVE,
		MS_COMPLETE
	}

	/// <summary>
	/// Numbered 0 to 4; MT_PTP_RELATIVE was appended last as 4, so adding values at the end keeps
	/// existing numbers.
	/// </summary>
	public enum MotionType
	{
		MT_POINT_TO_POINT,
		MT_JOG,
		MT_HOME,
		MT_OPEN_LOOP,
		MT_PTP_RELATIVE
	}

	/// <summary>
	/// Min and max alternate, so every minimum is even (0, 2, 4) and the matching maximum is the
	/// next odd value (1, 3, 5).
	/// </summary>
	public enum MoveLimitTypes
	{
		enPosLimit_PhysicalMin,
		enPosLimit_PhysicalMax,
		enPosLimit_LogicalMin,
		enPosLimit_LogicalMax,
		enPosLimit_SafetyMin,
		enPosLimit_SafetyMax
	}

	/// <summary>
	/// Only the first value is explicit: NeedleState_Error is -1 and counting resumes from there,
	/// so NeedleState_Unknown is 0, NeedleState_Retracted 1, NeedleState_Inserted 2,
	/// NeedleState_Retracting 3 and NeedleState_Inserting 4.
	/// </summary>
	public enum NeedleState
	{
		NeedleState_Error = -1,
		NeedleState_Unknown,
		NeedleState_Retracted,
		NeedleState_Inserted,
		NeedleState_Retracting,
		NeedleState_Inserting
	}

	/// <summary>
	/// Implicit numbering from 0 for enNormalizationStateOff to 11 for
	/// enNormalizationStateCrossOver; inserting a member in the middle renumbers every member after
	/// it.
	/// </summary>
	public enum NormalizationState
	{
		enNormalizationStateOff,
		enNormalizationStateIdle,
		enNormalizationStateHV,
		enNormalizationStateHVOn,
		enNormalizationStateSpot,
		enNormalizationStateWD,
		enNormalizationStateOpticalMode,
		enNormalizationStateLensMode,
		enNormalizationStateLoadOptics,
		enNormalizationStateIntermLens,
		enNormalizationStateManual,
		enNormalizationStateCrossOver
	}
}
