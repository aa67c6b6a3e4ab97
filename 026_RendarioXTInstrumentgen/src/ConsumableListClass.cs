/*
 * Wraps a COM list of consumables. Entries are added by path and type, then updated, read and
 * removed by an int cookie, and the list can be enumerated with foreach. Each extern member
 * forwards to the COM object, and list events arrive through IConsumableListEvents.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.CustomMarshalers;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	[Guid("3149FC24-E7E4-48AA-A37C-76674E3DD78A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IConsumableListEvents))]
	[TypeLibType(2)]
	[ComImport]
	public class ConsumableListClass : IConsumableList, ConsumableList, IConsumableListEvents_Event, IEnumerable
	{
		/// <summary>
		/// DispId -4 marks the COM new-enum member. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator so that foreach works.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The dispatch ids 1610743811 to 1610743814 are consecutive and must match the COM
		/// interface for late-bound callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743811)]
		public virtual extern int Add([MarshalAs(UnmanagedType.BStr)][In] string Path, [In] enConsumableType TypeOfRecord);

		/// <summary>
		/// Description crosses to the COM side as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743812)]
		public virtual extern void SetState([In] int Cookie, [In] enConsumableState State, [MarshalAs(UnmanagedType.BStr)][In] string Description);

		/// <summary>
		/// GetState returns its three values through out parameters, so the caller supplies
		/// variables for Path, enState and Description; the strings come back from BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		public virtual extern void GetState([In] int Cookie, [MarshalAs(UnmanagedType.BStr)] out string Path, out enConsumableState enState, [MarshalAs(UnmanagedType.BStr)] out string Description);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int Cookie);
	}
}
