/*
 * Exposes a native COM state control item, where the value is an int, to managed code. The runtime
 * forwards each `extern` `InternalCall` member to the native interface method of the same name,
 * and `new` activates the class by its Guid. Values, limits and per-value status come back through
 * return values or `out` parameters, and failing HRESULTs become exceptions. Events are reached
 * through the implemented IRendarioStateControlItemCPEvents_Event interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using xTInternal;

namespace Common3
{
	[ComImport]
	[Guid("69E02B5E-7D31-45F1-8925-E8B76B0142B5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Common3.IRendarioStateControlItemCPEvents\0")]
	public partial class CoRendarioStateControlItemCPClass : IRendarioStateControlItem3, CoRendarioStateControlItemCP, IRendarioStateControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
	{
		// IRendarioStateControlItem
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetTargetValue([In]enumRendarioCISetStyle Style, [In]int Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetValue([In]enumRendarioCIValue Type);
		
		/// <summary>
		/// Both limits come back through `out` ints filled by the native method, and which pair is
		/// returned depends on Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLimits([In]enumRendarioCILimits Type, out int pMinimum, out int pMaximum);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void StopChange();
		
		/// <summary>
		/// The status comes back through an `out` enum rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetValueStatus([In]int Value, out enumRendarioCIStateStatus pStatus);
		
		/// <summary>
		/// The index is passed as a plain int, and the name returns as a BSTR.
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
	}
}
