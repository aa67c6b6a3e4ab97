/*
 * Wraps the FCL flavour of the native list control item: `new` activates the COM class by its
 * Guid, and the runtime forwards every `extern` `InternalCall` member to the matching native
 * interface method. The list operations work on entries marshalled as IUnknown. Names and string
 * values cross as BSTRs, and failing HRESULTs surface as managed exceptions. Managed subscribers
 * connect to the native event source through the implemented
 * IRendarioObjectListControlItem3FCLEvents_Event interface. The wrapper itself keeps no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using xTInternal;

namespace Common3
{
	/// <summary>
	/// The event source here is IRendarioObjectListControlItem3FCLEvents, not the shared CP events
	/// interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F41BEF8B-A110-44CB-9375-D2AA52B978D5")]
	[ComSourceInterfaces("Common3.IRendarioObjectListControlItem3FCLEvents\0")]
	public class CoRendarioObjectListControlItemFCLClass : IRendarioObjectListControlItem3, CoRendarioObjectListControlItemFCL, IRendarioObjectListControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		// IRendarioObjectListControlItem methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetCount();

		/// <summary>
		/// The caller's variable is sent in as IUnknown and replaced by the object the native
		/// method writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNext([MarshalAs(UnmanagedType.IUnknown)][In][Out]ref object ppUnknown);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddTail([MarshalAs(UnmanagedType.IUnknown)][In]object pUnknown);

		/// <summary>
		/// Both references cross as raw IUnknown pointers, in the order given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InsertAfter([MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown, [MarshalAs(UnmanagedType.IUnknown)] [In]object pNewUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAll();
		
		/// <summary>
		/// This works by a BSTR name, while Remove works by the IUnknown reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAt([MarshalAs(UnmanagedType.BStr)] [In]string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetAt([MarshalAs(UnmanagedType.BStr)] [In]string sName, [MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown);
		
		/// <summary>
		/// The native IUnknown comes back wrapped as a managed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Find([MarshalAs(UnmanagedType.BStr)][In]string sName);
		
		/// <summary>
		/// This is the reverse lookup to Find: an IUnknown goes in and a BSTR comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string ResolveName([MarshalAs(UnmanagedType.IUnknown)][In]object pUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNextName([MarshalAs(UnmanagedType.BStr)][In][Out]ref string sName);
		
		/// <summary>
		/// The out string is allocated natively as a BSTR and freed by the marshaller after
		/// conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNameByIndex([In]int nIndex, [MarshalAs(UnmanagedType.BStr)]out string sName);
		
		// IRendarioControlItem
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetName();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsControllable();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double ExpectedChangeTime();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFullName();
		
		// IRendarioControlItemString
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetStringValue();
		
		/// <summary>
		/// The enum's integer value is passed along with the BSTR value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetStringValue([In]enumRendarioCISetStyle Style, [MarshalAs(UnmanagedType.BStr)][In]string Value);
	}
}
