/*
 * Wraps a native COM state control item with an int value: `new` activates the COM class by its
 * Guid, and each `extern` `InternalCall` member is forwarded by the runtime to the native method
 * of the same name. It offers value, limit and state-name access, plus string get/set. It declares
 * IRendarioControlItemCPEvents as its source interface and implements no `_Event` interface for
 * it. The On… methods take two ints and call the native object directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using xTInternal;

namespace Common3
{
	/// <summary>
	/// State item that also implements IRendarioControlItemFCLEvents, so the native object can act
	/// as an event sink.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E2ADC802-E4C5-4DE1-BDCA-36EBD404BFFE")]
	[ComSourceInterfaces("Common3.IRendarioControlItemCPEvents\0")]
	public class CoRendarioStateControlItemClass : IRendarioStateControlItem3, CoRendarioStateControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents
	{
		// IRendarioStateControlItem
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetTargetValue([In]enumRendarioCISetStyle Style, [In]int Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetValue([In]enumRendarioCIValue Type);
		
		/// <summary>
		/// Type selects which limits are asked for, and both values come back through `out` ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLimits([In]enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopChange();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetValueStatus([In]int Value, out enumRendarioCIStateStatus pStatus);
		
		/// <summary>
		/// The state name returns as a BSTR that the marshaller converts and frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetStateName([In]int stateIndex);
		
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
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetStringValue([In]enumRendarioCISetStyle Style, [MarshalAs(UnmanagedType.BStr)][In]string Value);
		
		// IRendarioControlItemFCLEvents
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void OnValueChanged(int nEventID, int nData);
		
		/// <summary>
		/// PreserveSig with a void return skips HRESULT checking, so a failure in the native
		/// handler raises nothing in managed code.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void OnControllableChanged(int nEventID, int nData);
		
		/// <summary>
		/// Both ints are passed by value, and no result comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[PreserveSig]
		public extern virtual void OnLimitsChanged(int nEventID, int nData);
		
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void OnSensitivityChanged(int nEventID, int nData);
	}
}
