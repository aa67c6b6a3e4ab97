/*
 * Declares .NET interop types for native COM control items whose value is an int state, a string
 * or a variant, along with COM interfaces and handler delegates for boolean items, byte vectors
 * and access rights. Each Co...Class is a ComImport coclass: using new on one activates the COM
 * object registered under its Guid. The runtime routes each extern method to that native object,
 * so no value or state is kept on the managed side. Unless PreserveSig is set, a failing HRESULT
 * surfaces as a COMException. For interfaces bound through a vtable, declaration order fixes the
 * slots, so members must keep their order.
 */
namespace Common3
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using imaging;
	using xTInternal;

	/// <summary>
	/// Creating this class with new activates the COM object that has this CLSID. ClassInterface
	/// None means no class interface is generated, so calls go through the listed interfaces. The
	/// ComSourceInterfaces string ends in NUL because the attribute takes a NUL-separated list of
	/// event interfaces.
	/// </summary>
	[ComImport, Guid("0E1326A5-F2F8-40AF-A582-F3ED93370D42"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioStateControlItem3FCLEvents\0")]
	public class CoRendarioStateControlItemFCLClass : IRendarioStateControlItem3, CoRendarioStateControlItemFCL, IRendarioStateControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		/// <summary>
		/// The target is passed as a plain int, so this item's value is set by number; the string
		/// form has to go through SetStringValue instead. Style crosses as the enum's underlying
		/// integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
		/// <summary>
		/// Without PreserveSig, the native HRESULT is checked first and the int comes from the
		/// method's retval parameter; a failure raises a COMException instead of returning a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetValue([In] enumRendarioCIValue Type);
		/// <summary>
		/// Both bounds come back as out ints from one native call for the chosen Type. C# out rules
		/// mean neither needs a value before the call, and both are assigned once the call returns
		/// without an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetLimits([In] enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
		/// <summary>
		/// Takes no arguments and returns nothing, so the caller learns only whether the call
		/// failed, through a COMException raised from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopChange();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetValueStatus([In] int Value, out enumRendarioCIStateStatus pStatus);
		/// <summary>
		/// The native BSTR for stateIndex is converted to a managed string and the runtime frees
		/// the native copy, so the caller holds only the .NET string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStateName([In] int stateIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		/// <summary>
		/// Returns an int rather than a bool, so callers compare it with zero themselves; the
		/// signature does not narrow it to 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		/// <summary>
		/// Comes back as a double through the retval slot; this signature fixes no unit for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		/// <summary>
		/// Gives the value as a string, while GetValue on this class gives it as an int. Both read
		/// from the native object on each call, with no managed caching.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		/// <summary>
		/// This string setter is shared through IRendarioControlItemString, so it exists even on
		/// state items whose native value is an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioStringControlItemCPEvents\0"), Guid("DFA637FF-D2D6-4AD5-9856-3E0AEE2CE13D")]
	public partial class CoRendarioStringControlItemCPClass : IRendarioStringControlItem3, CoRendarioStringControlItemCP, IRendarioStringControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		/// <summary>
		/// String items take their target as a BSTR, built from the managed string for the duration
		/// of the call. A null string is marshalled as a null BSTR rather than as an empty one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		/// <summary>
		/// Unlike on the state item, GetValue here returns a string. As a result, GetValue and
		/// GetStringValue on this class share a return type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetValue([In] enumRendarioCIValue Type);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		/// <summary>
		/// This signature is the same as SetStringValue on the other classes. All seven classes
		/// here declare it in this shape, so a call written against it works with any of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
	}

	/// <summary>
	/// This class also lists IRendarioControlItemFCLEvents, so it carries the FCL callback methods
	/// declared at the end of the class as well as the CP event source.
	/// </summary>
	[ComImport, Guid("BB2683D2-25D2-45CB-BC3C-7F4F7172ABD5"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0")]
	public class CoRendarioStringControlItemClass : IRendarioStringControlItem3, CoRendarioStringControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
	{
		/// <summary>
		/// Unlike the CP and FCL string classes, this one lists no ..._Event interface. It names
		/// only the IRendarioControlItemCPEvents source in its attributes and adds the four
		/// callback methods below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetValue([In] enumRendarioCIValue Type);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		/// <summary>
		/// PreserveSig keeps the native signature exactly, so no HRESULT is checked and this call
		/// never raises a COMException. Both ints pass over unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnValueChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnControllableChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnLimitsChanged(int nEventID, int nData);
		/// <summary>
		/// All four callbacks take the same two ints. Which change is reported depends on the
		/// method called, and nEventID and nData pass through as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnSensitivityChanged(int nEventID, int nData);
	}

	[ComImport, Guid("310A7515-B046-4E1A-A71C-5A4BFC76589C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioStringControlItem3FCLEvents\0")]
	public partial class CoRendarioStringControlItemFCLClass : IRendarioStringControlItem3, CoRendarioStringControlItemFCL, IRendarioStringControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetValue([In] enumRendarioCIValue Type);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
	}

	[ComImport, Guid("03974968-D384-4A6A-8093-DE7B87BDA102"), ComSourceInterfaces("Common3.IRendarioVariantControlItemCPEvents\0"), ClassInterface(ClassInterfaceType.None)]
	public partial class CoRendarioVariantControlItemCPClass : IRendarioVariantControlItem3, CoRendarioVariantControlItemCP, IRendarioVariantControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		/// <summary>
		/// Variant items take the target as an object marshalled as a VARIANT, whose type comes
		/// from the boxed value's .NET type. For example, a boxed int becomes VT_I4, a string
		/// becomes VT_BSTR, and null becomes VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The returned VARIANT is converted back to a boxed .NET value, for example VT_I4 to int
		/// or VT_BSTR to string, so callers must check or cast the runtime type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] enumRendarioCIValue Type);
		/// <summary>
		/// Each bound arrives as its own VARIANT, converted to a boxed object. The signature does
		/// not force the two to share a type, so check each value's type before comparing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetLimits([In] enumRendarioCILimits Type, [Out, MarshalAs(UnmanagedType.Struct)] out object pMinimum, [Out, MarshalAs(UnmanagedType.Struct)] out object pMaximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopChange();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
	}

	/// <summary>
	/// Like the string item, this variant class lists IRendarioControlItemFCLEvents and carries the
	/// FCL callbacks alongside its CP event source.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0"), Guid("A64E6E6C-C15E-41AB-B479-365E4E1CE160")]
	public class CoRendarioVariantControlItemClass : IRendarioVariantControlItem3, CoRendarioVariantControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
	{
		/// <summary>
		/// VARIANT marshalling here matches the CP class. This class differs from it in Guid, event
		/// source and listed interfaces, and it also adds the four callbacks below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] enumRendarioCIValue Type);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetLimits([In] enumRendarioCILimits Type, [Out, MarshalAs(UnmanagedType.Struct)] out object pMinimum, [Out, MarshalAs(UnmanagedType.Struct)] out object pMaximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopChange();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		/// <summary>
		/// As on the plain string item, these four callbacks use PreserveSig, so a native failure
		/// code from them is never raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnValueChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnControllableChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnLimitsChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OnSensitivityChanged(int nEventID, int nData);
	}

	[ComImport, Guid("19960025-7605-4552-8569-C9E568E8F460"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioVariantControlItem3FCLEvents\0")]
	public partial class CoRendarioVariantControlItemFCLClass : IRendarioVariantControlItem3, CoRendarioVariantControlItemFCL, IRendarioVariantControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		/// <summary>
		/// This class and the CP variant class declare the same ten methods. They differ only in
		/// Guid, event source and the ..._Event interface they list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] enumRendarioCIValue Type);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetLimits([In] enumRendarioCILimits Type, [Out, MarshalAs(UnmanagedType.Struct)] out object pMinimum, [Out, MarshalAs(UnmanagedType.Struct)] out object pMaximum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopChange();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int IsControllable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double ExpectedChangeTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringValue();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
	}

	/// <summary>
	/// Bound through IUnknown, so these two methods take the first two vtable slots after IUnknown,
	/// in this order. Reordering them would call the wrong native method.
	/// </summary>
	[ComImport, Guid("04125189-0B65-4BB6-A4F9-2235B0D79353"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRendarioAccessControlFacade
	{
		/// <summary>
		/// Only a pointer to one byte crosses, passed in and out. The caller passes a ref to
		/// element 0 of a byte array holding at least nSize bytes; for example, nSize 8 covers
		/// elements 0 to 7, and bytes in that range may differ after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AccessRightsChanged([In] int nSize, [In, Out] ref byte AccessRights);
		/// <summary>
		/// Has the same name and BSTR result as the control items' GetFullName, but is bound to
		/// this interface's second vtable slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullName();
	}

	/// <summary>
	/// FDual marks it as dual in the type library, but InterfaceIsIUnknown makes the runtime bind
	/// through the vtable. Calls therefore skip IDispatch, and slot order follows the declaration.
	/// </summary>
	[ComImport, Guid("39718561-D59D-11D4-A7DA-00C04F9D47EF"), TypeLibType(TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRendarioBooleanControlItem3
	{
		/// <summary>
		/// Boolean items take their value as an int, so true and false travel as numbers, in the
		/// same shape as the state item's SetTargetValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int Value);
		/// <summary>
		/// The result is an int, so callers compare it with zero instead of receiving a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetValue([In] enumRendarioCIValue Type);
	}

	/// <summary>
	/// A pure dispinterface: calls arrive through IDispatch.Invoke and are matched by DispId, not
	/// by declaration order. The ids 10 and 11 must therefore equal the ones the event source
	/// fires.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B103009F-E0C2-4A04-80DA-7F9383785714")]
	public interface IRendarioBooleanControlItem3FCLEvents
	{
		/// <summary>
		/// PreserveSig keeps the sink signature exactly, so the runtime does not map a failure code
		/// from this method into an exception.
		/// </summary>
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnValueChanged(int nEventID, int nData);
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnControllableChanged(int nEventID, int nData);
	}

	/// <summary>
	/// ComVisible false hides this delegate from COM. Its two-int, void shape matches
	/// OnControllableChanged in the FCL event interface above.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRendarioBooleanControlItem3FCLEvents_OnControllableChangedEventHandler(int nEventID, int nData);

	/// <summary>
	/// Mirrors OnValueChanged in the FCL event interface above: the same two ints in and nothing
	/// out, hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRendarioBooleanControlItem3FCLEvents_OnValueChangedEventHandler(int nEventID, int nData);

	/// <summary>
	/// No InterfaceType is given, so the runtime treats this interface as dual. It binds through
	/// the vtable after the IDispatch methods, in declaration order, and it has no DispIds like the
	/// FCL events use.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("793B93EA-4A07-4A33-8954-13562D631884")]
	public interface IRendarioBooleanControlItemCPEvents
	{
		/// <summary>
		/// Unlike the FCL events, the value arrives with its enumRendarioCIValue kind and as a
		/// plain int. Without PreserveSig, the HRESULT of this call is checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnValueChanged(enumRendarioCIValue Type, int Value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnControllableChanged(int Value);
	}

	/// <summary>
	/// Matches OnControllableChanged in the CP interface above: one int, no result. ComVisible
	/// false hides it from COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRendarioBooleanControlItemCPEvents_OnControllableChangedEventHandler(int Value);

	/// <summary>
	/// Mirrors the CP OnValueChanged shape, an enum kind plus an int value, so a handler for it can
	/// see which kind of value changed.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRendarioBooleanControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue Type, int Value);

	/// <summary>
	/// Bound through IUnknown, so the five methods take vtable slots in the order declared. The
	/// vector calls pass raw byte pointers with a size rather than marshalled arrays.
	/// </summary>
	[ComImport, Guid("41CA20EB-C421-47DD-8004-C0907EF8DE62"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRendarioByteVectorControlItem3
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetNumberOfIndexes();
		/// <summary>
		/// Only the address of one byte crosses. The caller passes a ref to element 0 of an array
		/// of at least nSize bytes; for example, nSize 4 covers elements 0 to 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref byte ValueVector);
		/// <summary>
		/// The method returns void, so values reach the caller only through the caller-allocated
		/// buffer. Pass a ref to element 0 of an array of at least nSize bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [In, Out] ref byte pValueVector);
		/// <summary>
		/// Uses two separate caller-owned buffers, each needing at least nSize bytes and each
		/// passed by its own pointer. Give each a distinct array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref byte pMinimum, [In, Out] ref byte pMaximum);
		/// <summary>
		/// Takes nothing and returns nothing, so a failure shows up only as a COMException raised
		/// from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopChange();
	}
}
