/*
 * Wraps a native COM list control item in the same way as its sibling classes: `new` activates the
 * COM class identified by the Guid, and the runtime forwards each `extern` `InternalCall` member
 * to the native interface method of the same name. It offers list operations on IUnknown entries,
 * the common control item queries and string value access. It declares
 * IRendarioControlItemCPEvents as its event source but implements no matching `_Event` interface.
 * The four On… methods are ordinary calls into the native object; invoking one from managed code
 * runs the native handler directly and does not raise an event here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using xTInternal;

namespace Common3
{
	/// <summary>
	/// Unlike the CP and FCL variants, this class also implements IRendarioControlItemFCLEvents, so
	/// the native object can be given to a source as an event sink.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BDA229AD-3917-45C8-9D83-0C5EA78E8E8A")]
	[ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0")]
	public class CoRendarioObjectListControlItemClass : IRendarioObjectListControlItem3, CoRendarioObjectListControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
	{
		// IRendarioObjectListControlItem methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetCount();
		
		/// <summary>
		/// Because of `[In][Out] ref`, the value passed in is marshalled as IUnknown, and the
		/// variable holds the native result after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNext([MarshalAs(UnmanagedType.IUnknown)][In][Out]ref object ppUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddTail([MarshalAs(UnmanagedType.IUnknown)][In]object pUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InsertAfter([MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown, [MarshalAs(UnmanagedType.IUnknown)] [In]object pNewUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAll();
		
		/// <summary>
		/// The entry is identified by name, marshalled as a BSTR; Remove below identifies it by the
		/// IUnknown reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAt([MarshalAs(UnmanagedType.BStr)] [In]string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetAt([MarshalAs(UnmanagedType.BStr)] [In]string sName, [MarshalAs(UnmanagedType.IUnknown)] [In]object pUnknown);
		
		/// <summary>
		/// A name with no result from the native side shows up either as an exception from its
		/// HRESULT or as whatever object the native code returns; nothing on the managed side
		/// checks it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Find([MarshalAs(UnmanagedType.BStr)][In]string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string ResolveName([MarshalAs(UnmanagedType.IUnknown)][In]object pUnknown);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNextName([MarshalAs(UnmanagedType.BStr)][In][Out]ref string sName);
		
		/// <summary>
		/// The index is passed as a plain 32-bit int, and the string returns through a
		/// native-allocated BSTR that the marshaller frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetNameByIndex([In]int nIndex, [MarshalAs(UnmanagedType.BStr)]out string sName);
		
		// IRendarioControlItem
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetName();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsControllable();
		
		/// <summary>
		/// The double is the native method's retval, returned once the HRESULT has been checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double ExpectedChangeTime();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFullName();
		
		// IRendarioControlItemString
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetStringValue();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetStringValue([In]enumRendarioCISetStyle Style, [MarshalAs(UnmanagedType.BStr)][In]string Value);
		
		// IRendarioControlItemFCLEvents
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[PreserveSig]
		public extern virtual void OnValueChanged(int nEventID, int nData);
		
		/// <summary>
		/// PreserveSig with a void return means the native method is called with no HRESULT
		/// translation. A failure inside it therefore produces no managed exception, and the caller
		/// gets nothing to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[PreserveSig]
		public extern virtual void OnControllableChanged(int nEventID, int nData);
		
		/// <summary>
		/// Only the two ints cross to the native side, both by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[PreserveSig]
		public extern virtual void OnLimitsChanged(int nEventID, int nData);
		
		/// <summary>
		/// This method has the same PreserveSig behaviour as the other three event methods, so
		/// errors inside it stay silent on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[PreserveSig]
		public extern virtual void OnSensitivityChanged(int nEventID, int nData);
	}
}
